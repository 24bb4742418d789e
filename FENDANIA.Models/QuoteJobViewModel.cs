/*
 * Holds a job alongside a quote: its category, media, reviews, questions, permissions, address,
 * poster, images, dates and an accepted quote.
 */
using System;
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class QuoteJobViewModel
    {
        public int Id { get; set; }
        public string Category { get; set; }
        public string JobThumbnail { get; set; }
        public bool IsJobFavorite { get; set; }
        public int? QuoteId { get; set; }
        public int ImagesCount { get; set; }
        public string UserId { get; set; }
        public string Title { get; set; }
        public string CategoryThumbnail { get; set; }
        /// <summary>
        /// Unlike in JobViewModel, none of the lists here has an initializer, so each one is null
        /// until assigned.
        /// </summary>
        public List<MediaViewModel> MediaDetail { get; set; }
        public string Description { get; set; }
        public string Measurements { get; set; }
        public List<ReviewViewModel> Reviews { get; set; }
        public int? JobStatus { get; set; }
        public QuoteViewModel AcceptedQuote { get; set; }
        /// <summary>
        /// CompletedBy and StartDate are not nullable here, so unset values are DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime CompletedBy { get; set; }
        public RatingViewModel JobRatings { get; set; }
        public bool HasMessages { get; set; }
        public List<QuestionViewModel> Questions { get; set; }
        public List<UserPermissions> UserPermissions { get; set; }
        public Address JobAddress { get; set; }
        public int QuoteStatus { get; set; }
        public ClientViewModel Poster { get; set; }
        public string JobGuid { get; set; }
        public List<string> Images { get; set; }
        public string StartDateString { get; set; }
        public DateTime StartDate { get; set; }
        public string AssingedTo { get; set; }
        public int ConnectionSource { get; set; }
        public int PaymentSource { get; set; }
    }
}
