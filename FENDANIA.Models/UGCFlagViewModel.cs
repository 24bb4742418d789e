/*
 * A report flagging a user, with the optional job or review it concerns and a flag type.
 */
namespace FENDANIA.Models
{
    public class UGCFlagViewModel
    {
        public string Subject { get; set; }
        public string Description { get; set; }
        public string ReportedById { get; set; }
        public string ReportedUserId { get; set; }
        public int? JobId { get; set; }
        public int? ReviewId { get; set; }
        public FlagType FlagTypeId { get; set; }
    }
}
