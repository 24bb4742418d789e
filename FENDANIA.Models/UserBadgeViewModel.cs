/*
 * One badge for a user, with its earned date, uploaded images, status, reason, legal name and a
 * name-exists flag.
 */
using System;

namespace FENDANIA.Models
{
    public class UserBadgeViewModel
    {
        public int BadgeID { get; set; }
        public string Name { get; set; }
        public string Thumbnail { get; set; }
        /// <summary>
        /// Nullable, so null means no earned date is recorded.
        /// </summary>
        public DateTime? DateEarned { get; set; }
        public string UserID { get; set; }
        public string UploadedImage { get; set; }
        public string Selfie { get; set; }
        public StatusType Status { get; set; }
        public string Reason { get; set; }
        public string LegalName { get; set; }
        public bool NameExist { get; set; }
    }
}
