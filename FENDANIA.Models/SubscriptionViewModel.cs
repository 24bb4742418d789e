/*
 * Holds one subscription purchase with its amounts, dates and status, plus a wrapper that lists
 * subscriptions with an expiry text.
 */
using System;
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class SubscriptionViewModel
    {
        public int Id { get; set; }
        /// <summary>
        /// MonthCount is text, not a number, like Discount and TaxesLabel.
        /// </summary>
        public string MonthCount { get; set; }
        public decimal Total { get; set; }
        public string Discount { get; set; }
        public decimal Taxes { get; set; }
        public string TaxesLabel { get; set; }
        public string UserId { get; set; }
        public decimal Purchase { get; set; }
        /// <summary>
        /// These are three separate nullable dates. Null means unset, and nothing here derives one
        /// from another.
        /// </summary>
        public DateTime? BuyingDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime? ExpiryTime { get; set; }
        public string Description { get; set; }
        public string UserEmail { get; set; }
        public SubscriptionStatus Status { get; set; }
    }

    public class SubscriptionsObject
    {
        /// <summary>
        /// No initializer, so this list is null until assigned.
        /// </summary>
        public List<SubscriptionViewModel> Subscriptions { get; set; }
        public string SubscriptionExpiry { get; set; }
    }
}
