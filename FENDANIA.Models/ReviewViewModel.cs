/*
 * Carries a review with its reviewer, job, ratings, optional quote and visibility flag.
 */
using System;

namespace FENDANIA.Models
{
    public class ReviewViewModel
    {
        public int ReviewId { get; set; }
        public string ReviewDetail { get; set; }
        /// <summary>
        /// ReviewBy and Ratings are created empty with each instance, while the other reference
        /// fields start as null.
        /// </summary>
        public UserProfileViewModel ReviewBy { get; set; } = new UserProfileViewModel();
        public string PosterEmail { get; set; }
        public int JobId { get; set; }
        public string JobTitle { get; set; }
        public DateTime? ReviewOn { get; set; }
        public string AfterPhoto { get; set; }
        public string UserId { get; set; }
        public RatingViewModel Ratings { get; set; } = new RatingViewModel();
        public string AlertReceiverId { get; set; }
        public int? QuoteId { get; set; }

        public decimal QuoteAmount { get; set; }
        /// <summary>
        /// A separate text form of the date; nothing here derives it from ReviewOn, so both must be
        /// set.
        /// </summary>
        public string ReviewOnString { get; set; }
        public bool IsHidden { get; set; }

        public double RatingStars { get; set; }
    }
}
