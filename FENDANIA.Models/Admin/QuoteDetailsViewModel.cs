/*
 * Full detail for one quote: identity, amount, appointment, and poster and provider identities. It
 * also holds option lists for availability, visit purpose and statuses, which start empty, and a
 * MessagesList that stays null until set.
 */
using System;
using System.Collections.Generic;

namespace FENDANIA.Models.Admin
{
    public class QuoteDetailsViewModel
    {
        public int QuoteId { get; set; }
        public int JobId { get; set; }
        /// <summary>
        /// QuoteType starts at Submit = 1, so an unset value is 0, which names no member.
        /// QuoteTypeId is a separate int that nothing here keeps in step with it.
        /// </summary>
        public QuoteType QuoteType { get; set; }
        public string JobTitle { get; set; }
        public string UserId { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// DateModified, DateSubmitted and AcceptedDate are strings, so ordering or comparing them
        /// needs parsing first.
        /// </summary>
        public string DateModified { get; set; }
        public string DateSubmitted { get; set; }
        public decimal Amount { get; set; }
        public string Availability { get; set; }
        public string Details { get; set; }
        public string Exceptions { get; set; }
        public string Warranty { get; set; }
        /// <summary>
        /// Nullable, so an absent appointment reads null. DateSubmission is non-nullable and reads
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime? AppointmentDate { get; set; }
        public string AcceptedDate { get; set; }
        public int Status { get; set; }
        public string AttachmentUrl { get; set; }

        /// <summary>
        /// Starts empty, like the three option lists below, so callers can add items without a null
        /// check.
        /// </summary>
        public List<ProposedDatesViewModel> ProposedDates { get; set; } =
            new List<ProposedDatesViewModel>();

        public string ServiceProviderName { get; set; }
        public List<OptionViewModel> AvailabilityList { get; set; } = new List<OptionViewModel>();
        public List<OptionViewModel> VisitPurposeList { get; set; } = new List<OptionViewModel>();
        public List<ItemStatus> StatusesList { get; set; } = new List<ItemStatus>();
        public MessageListViewModel MessagesList { get; set; }
        public string JobPosterEmail { get; set; }
        public string ServiceProviderEmail { get; set; }
        public string JobPosterId { get; set; }
        public string ServiceProviderId { get; set; }
        public DateTime DateSubmission { get; set; }
        public int QuoteTypeId { get; set; }
        public bool EditQuote { get; set; }

        public int ConnectionSource { get; set; }

        public int PaymentSource { get; set; }
        public string LastNote { get; set; }
        public bool TopQuote { get; set; }
    }

    public class ProposedDatesViewModel
    {
        public int Id { get; set; }
        public string ProposedBy { get; set; }
        public DateTime ProposingDate { get; set; }
        public string Notes { get; set; }
        public int? Status { get; set; }
        public string LastModified { get; set; }
        public string Email { get; set; }
        public string Avatar { get; set; }
    }
}
