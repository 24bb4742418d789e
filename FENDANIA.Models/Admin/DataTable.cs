/*
 * Request model for a table with a draw number, a start and length, a global Search, and
 * per-column Column and Order lists; UserFilter, JobFilter and the other filter classes inherit
 * it. JsonProperty fixes the lowercase wire names, so renaming a C# property leaves the JSON
 * unchanged, while editing an attribute string changes which key binds.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FENDANIA.Models.Admin
{

    public class DataTable
    {

        [JsonProperty("draw")]
        public int Draw { get; set; }

        [JsonProperty("columns")]
        public List<Column> Columns { get; set; }

        [JsonProperty("order")]
        public List<Order> Order { get; set; }

        [JsonProperty("start")]
        public int Start { get; set; }

        [JsonProperty("length")]
        public int Length { get; set; }

        [JsonProperty("search")]
        public Search Search { get; set; }
    }

    public class Search
    {
        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("regex")]
        public bool Regex { get; set; }
    }

    public class Column
    {
        [JsonProperty("data")]
        public string Data { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("searchable")]
        public bool Searchable { get; set; }
        [JsonProperty("orderable")]
        public bool Orderable { get; set; }
        /// <summary>
        /// Same Search type as the global one, so each column can carry its own value and regex
        /// flag.
        /// </summary>
        [JsonProperty("search")]
        public Search Search { get; set; }
    }

    public class Order
    {
        [JsonProperty("column")]
        public int Column { get; set; }
        [JsonProperty("dir")]
        public string Dir { get; set; }
    }
}
