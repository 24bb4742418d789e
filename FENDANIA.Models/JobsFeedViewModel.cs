using System;

namespace FENDANIA.Models
{
    /// <summary>
    /// Basic job view model that is used for JobsFeed
    /// </summary>
    public class JobsFeedViewModel
    {
        /// <summary>
        /// primary key
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Job ID
        /// </summary>
        public int JobID { get; set; }

        /// <summary>
        /// Title of job
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// To tell if this job is bookmarked or not
        /// </summary>
        public bool? IsJobFavorite { get; set; }

        /// <summary>
        /// Category's thumbnail root
        /// </summary>
        public string CategoryThumbnail { get; set; }

        /// <summary>
        /// Status of quote for job if exists
        /// </summary>
        public int? QuoteStatus { get; set; }

        /// <summary>
        /// Clients userId
        /// </summary>
        public string PosterId { get; set; }

        /// <summary>
        /// Clients name
        /// </summary>
        public string PosterName { get; set; }

        /// <summary>
        /// Clients avatar
        /// </summary>
        public string PosterAvatar { get; set; }

        /// <summary>
        /// Client email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Category id for this job
        /// </summary>
        public int CategoryID { get; set; }

        /// <summary>
        /// Start date of this job
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Expiry date of the job
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Detail of job like properties etc
        /// </summary>
        public string Detail { get; set; }

        /// <summary>
        /// Category name
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Main upload image
        /// </summary>
        public string Thumbnail { get; set; }

        /// <summary>
        /// Count of all images related to this job
        /// </summary>
        public int? ImagesCount { get; set; }

        /// <summary>
        /// badge of user to show in the list item
        /// </summary>
        public int? UserBadge { get; set; }

        /// <summary>
        /// status of job
        /// 5 -> New Job
        /// 8 -> Backed Out
        /// 9 -> Quote Accepted
        /// 10 -> Assigned
        /// 14 -> Completed
        /// 15 -> Cancel
        /// </summary>
        public int? StatusID { get; set; }

        /// <summary>
        /// Nullable here but not in JobViewModel.
        /// </summary>
        public DateTime? CompletedBy { get; set; }

        /// <summary>
        /// Start date for this job
        /// </summary>
        public string StartDateString { get; set; }

        /// <summary>
        /// Carried through both feed converters.
        /// </summary>
        public Address JobAddress { get; set; }
        public string JobGuid { get; set; }
    }
}
