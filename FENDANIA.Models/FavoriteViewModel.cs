using System;
using System.Collections.Generic;

namespace FENDANIA.Models
{
    /// <summary>
    /// A job saved by a user, with the job details flattened in.
    /// </summary>
    public class FavoriteViewModel
    {
        /// <summary>
        /// Favorite Id
        /// </summary>
        public int FavID { get; set; }

        /// <summary>
        /// Bookmarked Job Id
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        /// User/Provider Id
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// Date Favorite was added
        /// </summary>
        public DateTime DateAdded { get; set; }

        /// <summary>
        /// Bookmarked job details
        /// </summary>
        public DateTime JobStartDate { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// Media Details of Job Questions
        /// </summary>
        public List<MediaViewModel> MediaDetail { get; set; } = new List<MediaViewModel>();

        public string JobTitle { get; set; }

        public int JobCategoryId { get; set; }

        public string JobCategory { get; set; }

        public string JobDetail { get; set; }

        /// <summary>
        /// Address held as text here, not as an Address object.
        /// </summary>
        public string Address { get; set; }

        public string City { get; set; }

        public string CategoryThumbnail { get; set; }

        /// <summary>
		/// Client who posted this job
		/// </summary>
		public UserProfileViewModel Poster { get; set; } = new UserProfileViewModel();

        /// <summary>
        /// Provider who is assigned this job
        /// </summary>
        public string AssignedTo { get; set; }

        /// <summary>
        /// Job Status: 
        /// </summary>
        public int? JobStatus { get; set; }

        public string JobStartDateString { get; set; }
    }
}
