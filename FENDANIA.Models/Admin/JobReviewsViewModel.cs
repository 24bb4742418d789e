/*
 * Pairs a client review and an SP review with a separate star rating.
 */
namespace FENDANIA.Models.Admin
{
    public class JobReviewsViewModel
    {
        public ReviewViewModel ClientReview { get; set; }
        public ReviewViewModel SPReview { get; set; }
        public double SPRatingStars { get; set; }
    }
}
