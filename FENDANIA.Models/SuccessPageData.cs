/*
 * Data for a success page: title, images, the related user, job and quote, an optional appointment
 * time, and a message.
 */
using System;

namespace FENDANIA.Models
{
    public class SuccessPageData
    {
        public string PageTitle { get; set; }
        public string PageImage { get; set; }
        public string OwlImage { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// Non-nullable ints, so an unset job or quote id reads as 0.
        /// </summary>
        public int JobId { get; set; }
        public int QuoteId { get; set; }
        public DateTime? ConfirmedAppointment { get; set; }
        public bool IsSubscription { get; set; }
        public string LandingPage { get; set; }
        public string Message { get; set; }
    }
}
