using System;
using System.Collections.Generic;

namespace FENDANIA.Models
{
    /// <summary>
    /// Job details shown on the job page, including the feed of questions, reviews and the
    /// permissions for the viewer.
    /// </summary>
    public class BasicJobData
    {
        /// <summary>
        /// Id of Job
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// Id of the poster; the profile data is in PostedBy.
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// Client UserProfileViewModel
        /// </summary>
        public ClientViewModel PostedBy { get; set; } = new ClientViewModel();

        /// <summary>
        /// Status of Job
        /// </summary>
        public int? Status { get; set; }

        /// <summary>
        /// Appointment date
        /// </summary>
        public DateTime? AppointmentDate { get; set; }

        /// <summary>
        /// Cancellation reason
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Media Details of Job Questions
        /// </summary>
        public List<MediaViewModel> MediaDetail { get; set; } = new List<MediaViewModel>();

        /// <summary>
        /// Question/Answer feed
        /// </summary>
        public List<QuestionViewModel> Questions { get; set; } = new List<QuestionViewModel>();

        /// <summary>
        /// Reviews given on this job
        /// </summary>
        public List<ReviewViewModel> Reviews { get; set; } = new List<ReviewViewModel>();

        /// <summary>
        /// Id of the provider assigned to the job.
        /// </summary>
        public string AssignedTo { get; set; }

        public bool AddressConfirmed { get; set; }

        public bool IsJobFavorite { get; set; }

        public string Title { get; set; }

        public string Detail { get; set; }

        public string Measurements { get; set; }

        /// <summary>
        /// Can differ from the length of MediaDetail, since the two are set separately.
        /// </summary>
        public int ImagesCount { get; set; }

        /// <summary>
        /// Only this image is carried over by BasicJobDataToJobViewModel.
        /// </summary>
        public string Thumbnail { get; set; }

        public string CategoryThumbnail { get; set; }

        /// <summary>
        /// Complete Job Address
        /// </summary>
        public Address Address;

        /// <summary>
        /// Dates kept as display strings, not parsed values.
        /// </summary>
        public string DatePosted { get; set; }

        public string Category { get; set; }

        public bool HasMessages { get; set; }

        public string CompletedOn { get; set; }

        /// <summary>
        /// Accepted quote Id
        /// </summary>
        public int? QuoteId { get; set; }

        /// <summary>
        /// AcceptedQuote quote amount
        /// </summary>
        public QuoteViewModel AcceptedQuote { get; set; }

        /// <summary>
        /// Rating of this Job
        /// </summary>
        public RatingViewModel JobRatings { get; set; } = new RatingViewModel();

        /// <summary>
        /// Permission are set to 0, 1, 2 for provider other than Job poster
        /// 0 to hide filed
        /// 1 to show button
        /// 2 to show button disabled
        /// </summary>
        public List<UserPermissions> UserPermissions { get; set; } = new List<UserPermissions>();

        /// <summary>
        /// The service provider will completed the job on this date
        /// </summary>
        public DateTime CompletedBy { get; set; }

        /// <summary>
        /// The date the Job starts
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Status of active quote
        /// </summary>
        public int ActiveQuoteStatus { get; set; }

        /// <summary>
        /// Copied as is by every converter in ConverterExtensions.
        /// </summary>
        public string JobGuid { get; set; }
    }
}
