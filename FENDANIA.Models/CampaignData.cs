/*
 * Holds UTM source, medium and campaign values plus a marketing title.
 */
namespace FENDANIA.Models
{
    /// <summary>
    /// Adwords data
    /// </summary>
    public class CampaignData
    {
        public string UtmSource { get; set; }

        public string UtmMedium { get; set; }

        public string UtmCampaign { get; set; }

        public string MarketingTitle { get; set; }
    }
}
