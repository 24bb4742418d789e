/*
 * Error body read or written as JSON, with each property bound to a camel-case key through
 * Newtonsoft.Json attributes.
 */
using Newtonsoft.Json;
using System;

namespace FENDANIA.Models
{
    public class ApiError
    {
        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("timeStamp")]
        public DateTime TimeStamp { get; set; }

        [JsonProperty("requestUri")]
        public string RequestUri { get; set; }

        [JsonProperty("errorId")]
        public string ErrorId { get; set; }
    }
}
