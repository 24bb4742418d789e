/*
 * One credit transaction, optionally linked to a quote and a job, with job display details and a
 * receipt link.
 */
using System;

namespace FENDANIA.Models
{
    public class TransactionViewModel
    {
        public int Id { get; set; }
        public string UserId { get; set; }
        public string Description { get; set; }
        public DateTime? SubmittedDate { get; set; }
        public int? QuoteId { get; set; }
        public int? JobId { get; set; }
        public string JobTitle { get; set; }
        public string JobThumbnail { get; set; }
        public string JobCategory { get; set; }
        /// <summary>
        /// Not nullable, unlike QuoteId and JobId, so when no job is linked and this is left unset,
        /// it reads as DateTime.MinValue.
        /// </summary>
        public DateTime JobStartDate { get; set; }
        public int Credits { get; set; }
        public string ReceiptUrl { get; set; }
    }
}
