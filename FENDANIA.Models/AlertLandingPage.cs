/*
 * Describes an alert's target by message, tab index, provider id and page type, and groups alerts
 * with integer filter values.
 */
namespace FENDANIA.Models
{
    public class AlertLandingPage
    {
        public string Message { get; set; }

        public int TabIndex { get; set; }

        public string ServiceProviderId { get; set; }
        public LandingPageType PageType { get; set; }
    }

    public class AlertListObject
    {
        public System.Collections.Generic.List<int> Filters { get; set; }

        public System.Collections.Generic.List<AlertViewModel> Alerts { get; set; }
    }
}
