/*
 * Maps a question to and from JSON through Newtonsoft, giving each property an explicit camel-case
 * key.
 */
using Newtonsoft.Json;
using System;

namespace FENDANIA.Models
{
    public class Question
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("enabled")]
        public bool Enabled { get; set; }
        [JsonProperty("listOrder")]
        public int ListOrder { get; set; }
        /// <summary>
        /// Keeps the capital ID in the key, so the value serializes as "userID" and not "userId".
        /// </summary>
        [JsonProperty("userID")]
        public string UserID { get; set; }
        /// <summary>
        /// Nullable, so an unset value can be told apart from true and false.
        /// </summary>
        [JsonProperty("approved")]
        public bool? Approved { get; set; }
        [JsonProperty("jobId")]
        public int? JobId { get; set; }
        [JsonProperty("dateSubmitted")]
        public DateTime DateSubmitted { get; set; }
    }
}
