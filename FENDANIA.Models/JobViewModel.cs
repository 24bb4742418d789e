/*
 * Gathers a job's own fields together with related lists of media, quotes, reviews, proposed
 * dates, permissions, images and questions, plus profile and rating objects for the people and
 * scores tied to the job.
 */
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class JobViewModel
    {
        /// <summary>
        /// Each list starts empty, so it can be enumerated without a null check unless a caller
        /// assigns null through the setter.
        /// </summary>
        public List<MediaViewModel> MediaDetail { get; set; } = new List<MediaViewModel>();
        public List<QuoteViewModel> Quotes { get; set; } = new List<QuoteViewModel>();
        public List<ReviewViewModel> Reviews { get; set; } = new List<ReviewViewModel>();
        public List<ProposedDateViewModel> ProposedDates { get; set; } = new List<ProposedDateViewModel>();
        public List<UserPermissions> UserPermissions { get; set; } = new List<UserPermissions>();
        public List<string> Images { get; set; } = new List<string>();
        public List<QuestionViewModel> Questions { get; set; } = new List<QuestionViewModel>();
        public int Id { get; set; }
        public string JobGuid { get; set; }
        public bool IsJobFavorite { get; set; }
        public int? QuoteId { get; set; }
        public int? VisitId { get; set; }
        public string UserId { get; set; }
        public string Title { get; set; }
        public string PhoneNumber { get; set; }
        public string Category { get; set; }
        public int JobCategoryId { get; set; }
        public string CategoryThumbnail { get; set; }
        public decimal CategoryCommissionAmount { get; set; }
        public string AssignedTo { get; set; }
        public string Description { get; set; }
        public string Measurements { get; set; }
        public string Distance { get; set; }
        public QuoteViewModel AcceptedQuote { get; set; }
        public ReviewViewModel SReview { get; set; }
        /// <summary>
        /// Poster, AssignedToSP and JobRatings start as fresh objects. AcceptedQuote, SReview,
        /// PostedQuote, VisitRequest and JobAddress have no initializer and stay null until set.
        /// </summary>
        public UserProfileViewModel Poster { get; set; } = new UserProfileViewModel();
        public UserProfileViewModel AssignedToSP { get; set; } = new UserProfileViewModel();
        public RatingViewModel JobRatings { get; set; } = new RatingViewModel();
        /// <summary>
        /// Nullable, like LastModifiedDate, AppointmentDate and JobExpiryDate, so null means unset.
        /// StartDate is not nullable and defaults to DateTime.MinValue.
        /// </summary>
        public System.DateTime? CompletedBy { get; set; }
        public System.DateTime? LastModifiedDate { get; set; }
        public int QuotesPosted { get; set; }
        public decimal? LowestQuotePrice { get; set; }
        public System.DateTime? AppointmentDate { get; set; }
        public int? JobStatus { get; set; }
        public System.DateTime? JobExpiryDate { get; set; }
        public QuoteViewModel PostedQuote { get; set; }
        public System.DateTime StartDate { get; set; }
        public int AcceptedQuotes { get; set; }
        public int TotalTransactions { get; set; }
        public int ProposedDateId { get; set; }
        public string AlertForClient { get; set; }
        public string AlertForServiceProvider { get; set; }
        public JobPostType JobPostType { get; set; }
        public int QuotesPostedBySP { get; set; }
        public int? QuoteStatus { get; set; }
        public bool HasMessages { get; set; }
        /// <summary>
        /// DatePosted, StartDateString and CompletedByString are plain strings with no link to the
        /// DateTime properties, so whoever fills this object must keep them in step.
        /// </summary>
        public string DatePosted { get; set; }
        public LandingPageType Page { get; set; }
        public bool AdminApproval { get; set; }
        public string StartDateString { get; set; }
        public string CompletedByString { get; set; }
        public Address JobAddress { get; set; }
        public QuoteViewModel VisitRequest { get; set; }
    }
}
