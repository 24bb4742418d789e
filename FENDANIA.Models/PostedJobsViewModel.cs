/*
 * Defines three linked shapes: a posted job summary, a proposed schedule entry, and a posted quote
 * that also carries copies of its job's fields. A PostedJobsViewModel can hold one
 * PostedQuotesViewModel in QuoteDetail, and that quote holds a list of SVRViewModel entries in
 * ProposedDates.
 */
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class PostedJobsViewModel
    {
        public string Title { get; set; }
        public int JobId { get; set; }
        public string JobPosterById { get; set; }
        public string DatePosted { get; set; }
        public System.DateTime? LastModifiedDate { get; set; }
        public string Thumbnail { get; set; }
        public int StatusId { get; set; }
        public System.DateTime? AppointmentDate { get; set; }
        public string StatusBanner { get; set; }
        public string JobAddress { get; set; }
        public int QuotesCount { get; set; }
        public int VisitsCount { get; set; }
        /// <summary>
        /// LowestQuote is a string, while quote amounts in this file are decimal, so any formatting
        /// has to happen before the value is stored.
        /// </summary>
        public string LowestQuote { get; set; }
        /// <summary>
        /// No initializer, so QuoteDetail is null until a quote is attached.
        /// </summary>
        public PostedQuotesViewModel QuoteDetail { get; set; }
        public string AssignedTo { get; set; }
        public string SPName { get; set; }
        public string SPAvatar { get; set; }
    }

    public class SVRViewModel
    {
        public int ScheduleId { get; set; }
        public int JobId { get; set; }
        public int QuoteId { get; set; }
        /// <summary>
        /// ScheduledDateTime and DateSubmitted are plain DateTime values that default to
        /// DateTime.MinValue, while StatusID is nullable and stays null when unset.
        /// </summary>
        public System.DateTime ScheduledDateTime { get; set; }
        public string ServiceProviderId { get; set; }
        public System.DateTime DateSubmitted { get; set; }
        public string ProposedById { get; set; }
        public string ProposedTo { get; set; }
        public string ProposedBy { get; set; }
        public string ProposedByAvatar { get; set; }
        public string Message { get; set; }
        public string Title { get; set; }
        public int? StatusID { get; set; }
    }

    public class PostedQuotesViewModel
    {
        public int QuoteId { get; set; }
        public short QuoteType { get; set; }
        public decimal Amount { get; set; }
        public int StatusId { get; set; }
        public string QuotedById { get; set; }
        public string QuotedBy { get; set; }
        public string QuotedByAvatar { get; set; }
        public int CompletedJobs { get; set; }
        public bool VerifiedServiceProvider { get; set; }
        public string StatusBanner { get; set; }
        public System.DateTime DateSubmitted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public double RatingStars { get; set; }
        public bool TopQuote { get; set; }
        public int ReviewsCount { get; set; }
        public int ProposedDateId { get; set; }
        /// <summary>
        /// Nullable, and ProposedDateTimeString is a separate string that this class never fills
        /// from it.
        /// </summary>
        public System.DateTime? ProposedDateTime { get; set; }
        public string ProposedDateTimeString { get; set; }
        /// <summary>
        /// Badges and ProposedDates start as empty lists, so they can be enumerated without a null
        /// check unless set to null.
        /// </summary>
        public List<UserBadgeViewModel> Badges { get; set; } = new List<UserBadgeViewModel>();

        public List<SVRViewModel> ProposedDates { get; set; } = new List<SVRViewModel>();

        /// <summary>
        /// These Job fields copy job data onto the quote. JobStatusId is nullable here, while
        /// PostedJobsViewModel.StatusId is not.
        /// </summary>
        public int JobId { get; set; }
        public string JobTitle { get; set; }
        public string JobThumbnail { get; set; }
        public string JobDatePosted { get; set; }
        public int? JobStatusId { get; set; }
        public string JobPosterId { get; set; }
        public string JobPosterAvatar { get; set; }
        public string JobPosterName { get; set; }
        public string JobAssignedTo { get; set; }
        public string JobAddress { get; set; }
        public decimal JobLat { get; set; }
        public decimal JobLng { get; set; }
        public int ConnectionSource { get; set; }
        public int PaymentSource { get; set; }
        public bool ShowHandshakeIcon { get; set; }
    }
}
