using System;
using System.Collections.Generic;

namespace FENDANIA.Models
{
    /// <summary>
    /// Completed job with its accepted quote, review, rating and the provider who did it.
    /// </summary>
    public class CompletedJobViewModel
    {
        /// <summary>
        /// Id of Job
        /// </summary>
        public int Id { get; set; }
        public string UserId { get; set; }

        /// <summary>
        /// Client UserProfileViewModel
        /// </summary>
        public UserBasicDataViewModel Poster { get; set; } = new UserBasicDataViewModel();

        /// <summary>
        /// Title of Job
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Job Category Name
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Category Thumbnail URL
        /// </summary>
        public string CategoryThumbnail { get; set; }

        /// <summary>
        /// Short description of our job
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Accepted quote amount
        /// </summary>
        public QuoteViewModel AcceptedQuote { get; set; }

        /// <summary>
        /// Media Details of Job Questions
        /// </summary>
        public List<MediaViewModel> MediaDetail { get; set; } = new List<MediaViewModel>();

        /// <summary>
        /// Posted image here
        /// </summary>
        public MediaViewModel PostedImage { get; set; }

        /// <summary>
        /// Review from the client
        /// </summary>
        public ReviewDataViewModel SReview { get; set; }

        /// <summary>
        /// Id of service provider who is completing this job
        /// </summary>
        public string AssignedTo { get; set; }


        /// <summary>
        /// Starts as an empty object, so reading it never hits null.
        /// </summary>
        public UserBasicDataViewModel AssignedToSP { get; set; } = new UserBasicDataViewModel();

        /// <summary>
        /// The service provider will completed the job on this date
        /// </summary>
        public DateTime CompletedBy { get; set; }

        /// <summary>
        /// The date the Job starts
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Rating of this Job
        /// </summary>
        public RatingViewModel JobRating { get; set; }

        /// <summary>
        /// Complete date of job
        /// </summary>
        public string CompletedByString { get; set; }

        /// <summary>
        /// Start complete date of job
        /// </summary>
        public string StartDateString { get; set; }

        /// <summary>
        /// Completed before time
        /// </summary>
        public string CompletedTime { get; set; }

        /// <summary>
        /// Complete Job Address
        /// </summary>
        public Address JobAddress { get; set; }

        /// <summary>
        /// Badges of user to show
        /// </summary>
        public List<UserBadgeViewModel> UserBadges { get; set; }

        /// <summary>
		/// Total ratings as a number eg. 4.7
		/// </summary>
		public double Ratings { get; set; }

        /// <summary>
        /// Ratest by number of customers
        /// </summary>
        public int RatedBy { get; set; }

        /// <summary>
        /// Thumbnail image for the job.
        /// </summary>
        public string JobThumbnail { get; set; }
    }
}
