/*
 * Carries one quote on a job: who submitted it and for how much, its type and status, proposed and
 * accepted dates, alert texts, review and payment source. QuotedBy and ProposedDates are created
 * empty with each instance, so a new quote can be filled in without null checks, while
 * InPersonQuoteReview stays null until set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FENDANIA.Models
{
    public class QuoteViewModel
    {
        public int ID { get; set; }
        public string UserId { get; set; }

        public string NotesBySubmitter { get; set; }
        public string ShortNote { get; set; }



        /// <summary>
        /// DateModified, DateSubmitted and ProposingDate are non-nullable, so when unset they read
        /// as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateModified { get; set; }

        public DateTime DateSubmitted { get; set; }

        public decimal Amount { get; set; }

        public string Exceptions { get; set; }

        public string Warranty { get; set; }

        public UserProfileViewModel QuotedBy { get; set; } = new UserProfileViewModel();

        /// <summary>
        /// A short, so it holds values from -32768 to 32767 only.
        /// </summary>
        public short QuoteType { get; set; }

        public int JobID { get; set; }

        public List<ProposedDateViewModel> ProposedDates { get; set; } = new List<ProposedDateViewModel>();

        /// <summary>
        /// AcceptedDate and AppointmentDate are nullable, so null stands for not set.
        /// </summary>
        public DateTime? AcceptedDate { get; set; }

        public int AcceptedQuotes { get; set; }

        public int TotalTransactions { get; set; }
        public int QuoteStatus { get; set; }

        public string AlertReceiverId { get; set; }

        public string ClientID { get; set; }
        /// <summary>
        /// QuoteStatus and StatusID are separate ints, and nothing here keeps them in step.
        /// </summary>
        public int StatusID { get; set; }

        public decimal CategoryCommissionAmount { get; set; }

        public string DeletedBy { get; set; }

        public int QuotesAccepted { get; set; }
        public string AttachmentUrl { get; set; }

        public DateTime? AppointmentDate { get; set; }

        public int ProposedDateId { get; set; }

        // Quote Alerts
        public string AlertForClient { get; set; }
        public string AlertForServiceProvider { get; set; }
        public string JobTitle { get; set; }

        // Ratings and Reviews
        public ReviewViewModel InPersonQuoteReview { get; set; }

        //Proposing a date for a quote
        public DateTime ProposingDate { get; set; }

        public string Availability { get; set; }

        public bool HasMessages { get; set; }

        public bool TopQuote { get; set; }
        public bool AdminApproval { get; set; }

        public int ConnectionSource { get; set; }

        public int PaymentSource { get; set; }
    }

}
