/*
 * Carries the ids and settings attached to one alert: job, quote, question and message ids, the
 * alert type, a user id, silent and page flags, a URL, description, status, session id and tab
 * index.
 */
namespace FENDANIA.Models
{
    public class NotificationData
    {
        public int JobId { get; set; }
        public int QuoteId { get; set; }
        public int QuestionId { get; set; }
        public int MessageId { get; set; }
        public AlertTypes AlertType { get; set; }
        public string UserId { get; set; }
        public bool IsSilent { get; set; }
        public bool ShowNotificationPage { get; set; }
        public string Url { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        public string SessionId { get; set; }
        public int TabIndex { get; set; }
    }
}
