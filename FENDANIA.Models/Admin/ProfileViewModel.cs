/*
 * Aggregated view of one user's profile. ProfileViewModel gathers scalar account data with many
 * lists of related records, and every list starts empty so callers can add items without null
 * checks. The smaller classes are flat rows for jobs, quotes, leads, reviews, chats and alerts,
 * each carrying the job id and title it belongs to. JobRatingViewModel is the exception and holds
 * only scores.
 */
using System;
using System.Collections.Generic;

namespace FENDANIA.Models.Admin
{
    public class ProfileViewModel
    {
        public string Email { get; set; }

        public string DisplayName { get; set; }

        public string LegalName { get; set; }

        public string Description { get; set; }

        public string AccountType { get; set; }

        public DateTime MemberSince { get; set; }

        public string ID { get; set; }

        public Address Address { get; set; }

        public string  UserAddress { get; set; }

        public string Avatar { get; set; }

        /// <summary>
        /// A count kept apart from CompletedJobsDetails; nothing here keeps the two equal.
        /// </summary>
        public int CompletedJobs { get; set; }

        /// <summary>
        /// Flags value from the Notifications enum, so preferences combine with bitwise OR. For
        /// example, NewLead | EmailNewLead is 1 | 128 = 129.
        /// </summary>
        public Notifications Notifications { get; set; }

        public bool Status { get; set; }

        public bool EmailConfirmed { get; set; }

        public int ServiceRadius { get; set; }

        /// <summary>
        /// Rating and RatingStars are separate doubles; nothing here derives one from the other.
        /// </summary>
        public double Rating { get; set; }

        public double RatingStars { get; set; }

        public bool VerifiedServiceProvider { get; set; }

        public string Message { get; set; }

        public string SelectedCity { get; set; }

        public bool IsAdmin { get; set; }

        public string ChangePassword { get; set; }
        
        /// <summary>
        /// UserJobs, UserQuotes, UserLeads and UserChats are public fields, not properties.
        /// Serializers and model binders that handle only properties skip them, and reflection over
        /// properties will not find them.
        /// </summary>
        public List<UserJobsViewModel> UserJobs = new List<UserJobsViewModel>();

        public List<UserQuotesViewModel> UserQuotes = new List<UserQuotesViewModel>();

        public List<UserLeadsViewModel> UserLeads = new List<UserLeadsViewModel>();

        public List<UserChatsViewModel> UserChats = new List<UserChatsViewModel>();

        /// <summary>
        /// Unlike the four fields above, the remaining lists are properties that start empty; a
        /// setter can still replace one with null.
        /// </summary>
        public List<UserBadgeViewModel> UserBadges { get; set; } = new List<UserBadgeViewModel>();

        public List<UserCategoriesViewModel> UserCategories { get; set; } =
            new List<UserCategoriesViewModel>();

        public List<AfterPhotoViewModel> AfterPhotos { get; set; } =
            new List<AfterPhotoViewModel>();

        public List<UserReviewModel> Reviews { get; set; } = new List<UserReviewModel>();

        public List<CompletedJobViewModel> CompletedJobsDetails { get; set; } =
            new List<CompletedJobViewModel>();

        public List<CreditViewModel> UserCredits { get; set; } = new List<CreditViewModel>();

        public List<SubscriptionViewModel> UserSubscriptions { get; set; } =
            new List<SubscriptionViewModel>();

        public List<ReceiptViewModel> UserReceipts { get; set; } = new List<ReceiptViewModel>();

        public List<UserAlertsViewModel> UserAlerts { get; set; } = new List<UserAlertsViewModel>();

        public System.Nullable<System.DateTime> LastLoggedInTime { get; set; }

        public bool ForceLogout { get; set; }
        
        /// <summary>
        /// A single device next to the UserDevices list; the two are set independently.
        /// </summary>
        public DeviceInformation DeviceInfo { get; set; }
        
        public string LastNote { get; set; }

        public string SocialMediaPlatform { get; set; }

        public string SignUpDeviceId { get; set; }

        public UserSubscriptionViewModel UserSubscription { get; set; }

        /// <summary>
        /// Held as a string, so any numeric use needs parsing first.
        /// </summary>
        public string FreeUserCredits { get; set; }

        public bool ShowAd { get; set; }

        /// <summary>
        /// CategoriesList and UserCategoryIds sit alongside UserCategories, and nothing here links
        /// the plain int ids to either list.
        /// </summary>
        public List<UserCategoriesViewModel> CategoriesList { get; set; } =
            new List<UserCategoriesViewModel>();
        
        public List<int> UserCategoryIds { get; set; } =
            new List<int>();

        public List<QuestionDetailViewModel> UserQuestions { get; set; } =
            new List<QuestionDetailViewModel>();

        public List<AnswerViewModel> UserAnswers { get; set; } =
            new List<AnswerViewModel>();
        
        public List<DeviceInformation> UserDevices { get; set; } =
            new List<DeviceInformation>();
        
        public List<UserTOSViewModel> UserTOS { get; set; } = new List<UserTOSViewModel>();
        
        public List<TOSReasonViewModel> TOSReasons { get; set; } = new List<TOSReasonViewModel>();
        
        public CampaignData CampaignData { get; set; }
    }

    public class UserJobsViewModel
    {
        public int JobId { get; set; }

        public string PosterId { get; set; }

        public string PosterName { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string JobAddress { get; set; }

        public string PhoneNumber { get; set; }

        public string JobFeedCity { get; set; }

        public string JobCategory { get; set; }

        public string AssignedTo { get; set; }

        /// <summary>
        /// Nullable like LastModifiedDate, so an unset value reads null. StartDate, in contrast, is
        /// a non-nullable DateTime that reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime? CompletedBy { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// Nullable int, so a missing status is null rather than 0.
        /// </summary>
        public int? JobStatus { get; set; }

        /// <summary>
        /// The expiry is kept as a string, unlike the DateTime members, so comparisons need parsing
        /// first.
        /// </summary>
        public string JobExpiryDate { get; set; }

        public int PostedQuotes { get; set; }

        public DateTime StartDate { get; set; }
    }

    public class UserQuotesViewModel
    {
        public int QuoteId { get; set; }

        public string QuoteType { get; set; }

        /// <summary>
        /// decimal, so currency amounts keep exact base-10 fractions such as 0.10.
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// String form of a date; SubmittedDate and ModifiedDate are the DateTime members.
        /// </summary>
        public string DateSubmitted { get; set; }

        public int Status { get; set; }

        public string Availability { get; set; }

        public DateTime ModifiedDate { get; set; }

        public int JobId { get; set; }

        public string JobTitle { get; set; }

        public string SubmittedBy { get; set; }

        public DateTime SubmittedDate { get; set; }

        /// <summary>
        /// ConnectionSource and PaymentSource are plain ints here, so comparing them with the enums
        /// of the same name needs an explicit cast.
        /// </summary>
        public int ConnectionSource { get; set; }

        public int PaymentSource { get; set; }

        public bool TopQuote { get; set; }
    }

    public class UserLeadsViewModel
    {
        public int LeadId { get; set; }

        public string LeadBy { get; set; }

        public int JobId { get; set; }

        public string JobPosterId { get; set; }

        public string JobPosterName { get; set; }

        public string JobPosterEmail { get; set; }

        public string JobTitle { get; set; }

        public string JobAddress { get; set; }

        public string JobCategory { get; set; }

        public DateTime? CompletedBy { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// Non-nullable, unlike CompletedBy and LastModifiedDate, so it reads DateTime.MinValue
        /// when unset.
        /// </summary>
        public DateTime DateAdded { get; set; }
    }

    public class UserReviewModel
    {
        public int ReviewId { get; set; }

        public string ReviewDetail { get; set; }

        public string PosterEmail { get; set; }

        public string ReviewBy { get; set; }

        public string ReviewTo { get; set; }

        public int JobId { get; set; }

        public string JobTitle { get; set; }

        public DateTime? ReviewOn { get; set; }

        public string Avatar { get; set; }

        public string ReviewImage { get; set; }

        /// <summary>
        /// Per-aspect scores sit in JobRating, while JobRatings is a separate double; nothing here
        /// computes one from the other.
        /// </summary>
        public JobRatingViewModel JobRating { get; set; }

        public double JobRatings { get; set; }

        public string ReviewType { get; set; }

        public string JobPosterId { get; set; }

        public string ReviewById { get; set; }

        public int? StatusId { get; set; }

        public string ReviewToId { get; set; }
    }

    public class UserChatsViewModel
    {
        public int ChatId { get; set; }

        public string ChatDetail { get; set; }

        public DateTime DateSubmitted { get; set; }

        public bool IsPrivate { get; set; }

        public int JobId { get; set; }

        public int QuoteId { get; set; }

        public string ChatImage { get; set; }

        public string ChatById { get; set; }

        public string ChatBy { get; set; }

        public string ChatTo { get; set; }

        public string ChatByAvatar { get; set; }

        public string JobTitle { get; set; }

        public bool IsRead { get; set; }

        /// <summary>
        /// Defaults to true, so a chat built without setting it counts as approved.
        /// </summary>
        public bool Approved { get; set; } = true;

        public int TotalChatsCount { get; set; }

        public string PostedTime { get; set; }
    }

    /// <summary>
    /// Four int sub-scores with no range checks here; any int value is accepted.
    /// </summary>
    public class JobRatingViewModel
    {
        public int RatingId { get; set; }

        public int AccurateQuote { get; set; }

        public int QualityOfWork { get; set; }

        public int OnTime { get; set; }

        public int FriendlyAndPolite { get; set; }
    }

    public class UserAlertsViewModel
    {
        public int Id { get; set; }

        public int AlertId { get; set; }

        public string AlertTitle { get; set; }

        public string UserId { get; set; }

        /// <summary>
        /// JobId and QuoteId are both nullable, so an alert may point at a job, a quote, both or
        /// neither.
        /// </summary>
        public int? JobId { get; set; }

        public int? QuoteId { get; set; }

        public DateTime? AlertDate { get; set; }

        public bool IsRead { get; set; }

        public string JobTitle { get; set; }
    }
}
