/*
 * Carries a review's text, reviewer, date, user id and quote amount.
 */
using System;

namespace FENDANIA.Models
{
    public class ReviewDataViewModel
    {
        public int ReviewId { get; set; }
        public string ReviewDetail { get; set; }
        /// <summary>
        /// Created empty, so reviewer fields can be set without a null check.
        /// </summary>
        public UserBasicDataViewModel ReviewedBy { get; set; } = new UserBasicDataViewModel();
        public DateTime? ReviewOn { get; set; }
        public string UserId { get; set; }
        public decimal QuoteAmount { get; set; }
    }
}
