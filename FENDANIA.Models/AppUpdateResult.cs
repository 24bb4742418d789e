/*
 * States whether an update is required, plus the alert text to show.
 */
namespace FENDANIA.Models
{
    public class AppUpdateResult
    {
        public bool UpdateRequired { get; set; }

        public string AlertMessage { get; set; }

        public string AlertTitle { get; set; }

        public string OkText { get; set; }
    }
}
