/*
 * Defines three quote shapes: the full detail of one quote with its job, messages, proposed dates,
 * badges, permissions and sections; a single message; and a smaller set of quote fields for
 * editing. The edit shape repeats the amount, notes, exceptions, warranty, attachment,
 * availability and flag fields of the full detail.
 */
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class QuoteDetailViewModel
    {
        public int QuoteId { get; set; }
        public BasicJobData Job { get; set; }
        public short QuoteType { get; set; }
        public string Title { get; set; }
        public List<MessageViewModel> Messages { get; set; } = new List<MessageViewModel>();
        public string UserId { get; set; }
        /// <summary>
        /// DateModified is a string, while DateSubmitted is a DateTime and AcceptedDate and
        /// AppointmentDate are nullable, so the modified time carries no date value here.
        /// </summary>
        public string DateModified { get; set; }
        public System.DateTime DateSubmitted { get; set; }
        public decimal Amount { get; set; }
        public string NotesBySubmitter { get; set; }
        public string Exceptions { get; set; }
        public string Warranty { get; set; }
        public System.DateTime? AcceptedDate { get; set; }
        public int Status { get; set; }
        public string AttachmentUrl { get; set; }
        public System.DateTime? AppointmentDate { get; set; }
        public int TotalTransactions { get; set; }
        public ServiceProviderViewModel QuotedBy { get; set; }
        /// <summary>
        /// These lists start empty, while QuotedBy and Job stay null until set. ProposedDates here
        /// holds ProposedDateViewModel, not the SVRViewModel used by PostedQuotesViewModel.
        /// </summary>
        public List<ProposedDateViewModel> ProposedDates { get; set; } = new List<ProposedDateViewModel>();
        public List<UserBadgeViewModel> Badges { get; set; } = new List<UserBadgeViewModel>();
        public int InactiveQuotes { get; set; }
        public string Availability { get; set; }
        public LandingPageType Page { get; set; }
        public string PageTitle { get; set; }
        public bool MarkDoneButton { get; set; }
        public bool TopQuote { get; set; }
        public bool AdminApproval { get; set; }
        public int ConnectionSource { get; set; }
        public int PaymentSource { get; set; }

        public List<UserPermissions> UserPermissions { get; set; } = new List<UserPermissions>();
        public List<QuoteDetailSections> Sections { get; set; } = new List<QuoteDetailSections>();
    }

    public class MessageViewModel
    {
        public int MessageId { get; set; }
        public string MessageDetail { get; set; }
        public System.DateTime DateSubmitted { get; set; }
        public bool IsPrivate { get; set; }
        public int JobId { get; set; }
        public int QuoteId { get; set; }
        public string MessageImage { get; set; }
        public string MessageById { get; set; }
        public string MessageBy { get; set; }
        public string MessageTo { get; set; }
        public string MessageByAvatar { get; set; }
        public int UnreadMessagesCount { get; set; }
        public string JobTitle { get; set; }
        public bool IsRead { get; set; }
        public LandingPageType LandingPage { get; set; }
        public string PostedTime { get; set; }
        public string DateSubmittedString { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Defaults to true, so a message counts as approved unless a caller sets it to false.
        /// </summary>
        public bool Approved { get; set; } = true;
    }

    public class EditQuoteDetailViewModel
    {
        /// <summary>
        /// Named QId rather than QuoteId, so copying from QuoteDetailViewModel must set this field
        /// by hand.
        /// </summary>
        public int QId { get; set; }
        public decimal Amount { get; set; }
        public string NotesBySubmitter { get; set; }
        public string Exceptions { get; set; }
        public string Warranty { get; set; }
        public string AttachmentUrl { get; set; }
        public string Availability { get; set; }
        public bool TopQuote { get; set; }
        public bool AdminApproval { get; set; }
        public int ConnectionSource { get; set; }
        public int PaymentSource { get; set; }

    }
}
