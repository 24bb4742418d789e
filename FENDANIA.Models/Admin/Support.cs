/*
 * Support inbox model: a Support holds two lists, app reports and user-content reports, and both
 * start empty. The two row types link to a job differently: AppSupport.JobId is a plain int, while
 * UGCSupport has a nullable JobId and ReviewId.
 */
using System;
using System.Collections.Generic;

namespace FENDANIA.Models.Admin
{
    public class Support
    {
        public List<AppSupport> AppSupport { get; set; } = new List<AppSupport>();
        public List<UGCSupport> UGCSupport { get; set; } = new List<UGCSupport>();
    }

    public class AppSupport
    {
        public int SupportId { get; set; }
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
        /// <summary>
        /// Non-nullable, so a report with no job reads 0 rather than null.
        /// </summary>
        public int JobId { get; set; }
        public int StatusId { get; set; }
        public bool IsRead { get; set; }
        /// <summary>
        /// Non-nullable DateTime; it reads DateTime.MinValue if never set.
        /// </summary>
        public DateTime DateSubmitted { get; set; }
    }

    public class UGCSupport
    {
        public int SupportId { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string ReportedById { get; set; }
        public string ReportedByName { get; set; }
        public string ReportedByEmail { get; set; }
        public string ReportedUserId { get; set; }
        public string ReportedUserName { get; set; }
        public string ReportedUserEmail { get; set; }
        /// <summary>
        /// Nullable, so a report may point at a job, a review, both or neither.
        /// </summary>
        public int? JobId { get; set; }
        public int? ReviewId { get; set; }
        public int FlagTypeId { get; set; }
        public int StatusId { get; set; }
        public DateTime ReportedDate { get; set; }
        public bool IsRead { get; set; }
    }
}
