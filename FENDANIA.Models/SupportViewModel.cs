/*
 * Holds a support message: subject and body, device and error details, contact fields, an integer
 * issue code, and the ids of the sender, a reported user and a job.
 */
namespace FENDANIA.Models
{
    public class SupportViewModel
    {
        public string Subject { get; set; }
        public string Body { get; set; }

        public string DeviceInfo { get; set; }
        public string ErrorReport { get; set; }
        public string PhoneNumber { get; set; }
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public int IssueCode { get; set; }

        public string SenderId { get; set; }
        public string ReportUserId { get; set; }
        public int JobId { get; set; }
    }
}
