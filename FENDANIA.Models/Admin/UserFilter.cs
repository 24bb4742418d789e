/*
 * Filter requests. Each class extends DataTable, inheriting its paging, sorting and search
 * members, and adds its own JSON-bound criteria. The filters share no base beyond DataTable, so a
 * criterion common to several, such as fromDate and toDate, must be changed in each class. Dates
 * arrive as strings and the list criteria have no initializer, so parsing and null checks fall to
 * the reader.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FENDANIA.Models.Admin
{
    public class UserFilter:DataTable
    {

        [JsonProperty("fromDate")]
        public string FromDate { get; set; }

        [JsonProperty("toDate")]
        public string ToDate { get; set; }

        [JsonProperty("cities")]
        public List<string> Cities { get; set; }

        [JsonProperty("provinces")]
        public List<string> Provinces { get; set; }

        [JsonProperty("countries")]
        public List<string> Countries { get; set; }

        [JsonProperty("categories")]
        public List<int> Categories { get; set; }

        /// <summary>
        /// The JSON key "type" binds to AccountType, so the wire name and the C# name differ;
        /// JobFilter and QuoteFilter use the same mapping.
        /// </summary>
        [JsonProperty("type")]
        public string AccountType { get; set; }

        /// <summary>
        /// Plain int, so an unset value is 0; this class gives the numbers no meaning.
        /// </summary>
        [JsonProperty("emailConfirmed")]
        public int EmailConfirmed { get; set; }
        
        [JsonProperty("campaignIds")]
        public List<int> CampaignIds { get; set; }
        
        [JsonProperty("marketingTitles")]
        public List<string> MarketingTitles { get; set; }
    }

    public class JobFilter : DataTable
    {

        [JsonProperty("fromDate")]
        public string FromDate { get; set; }

        [JsonProperty("toDate")]
        public string ToDate { get; set; }

        [JsonProperty("cities")]
        public List<string> Cities { get; set; }

        [JsonProperty("provinces")]
        public List<string> Provinces { get; set; }

        [JsonProperty("countries")]
        public List<string> Countries { get; set; }

        [JsonProperty("categories")]
        public List<int> Categories { get; set; }

        /// <summary>
        /// Status in JobFilter, QuoteFilter and CronJobFilter is an int that reads 0 when unset, so
        /// an unset status cannot be told apart from an explicit 0.
        /// </summary>
        [JsonProperty("status")]
        public int Status { get; set; }

        [JsonProperty("userId")]
        public string UserId { get; set; }
        
        [JsonProperty("type")]
        public string AccountType { get; set; }
    }

    public class QuoteFilter : DataTable
    {

        [JsonProperty("fromDate")]
        public string FromDate { get; set; }

        [JsonProperty("toDate")]
        public string ToDate { get; set; }

        [JsonProperty("status")]
        public int Status { get; set; }

        [JsonProperty("quoteType")]
        public int QuoteType { get; set; }

        [JsonProperty("connectionSourceType")]
        public int ConnectionSourceType { get; set; }

        [JsonProperty("paymentSourceType")]
        public int PaymentSourceType { get; set; }

        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("type")]
        public string AccountType { get; set; }
   }

    public class CronJobFilter : DataTable
    {

        [JsonProperty("fromDate")]
        public string FromDate { get; set; }

        [JsonProperty("toDate")]
        public string ToDate { get; set; }

        [JsonProperty("status")]
        public int Status { get; set; }

        [JsonProperty("cronJobType")]
        public int CronJobType { get; set; }

        [JsonProperty("dateType")]
        public int DateType { get; set; }
    }
    
    /// <summary>
    /// CreditFilter and SubscriptionFilter add the same two date strings. They are separate types,
    /// so code that accepts one does not accept the other.
    /// </summary>
    public class CreditFilter : DataTable
    {

        [JsonProperty("fromDate")]
        public string FromDate { get; set; }

        [JsonProperty("toDate")]
        public string ToDate { get; set; }
    }
    
    public class SubscriptionFilter : DataTable
    {

        [JsonProperty("fromDate")]
        public string FromDate { get; set; }

        [JsonProperty("toDate")]
        public string ToDate { get; set; }
    }
}
