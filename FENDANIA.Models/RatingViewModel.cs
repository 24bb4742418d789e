/*
 * Holds one rating tied to a job, with four criterion scores and a matching Avg field for each
 * criterion.
 */
using System;

namespace FENDANIA.Models
{
    public class RatingViewModel
    {
        public int RatingId { get; set; }
        public int JobId { get; set; }

        public string SPId { get; set; }

        public string ClientId { get; set; }
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Being ints, the averages hold whole numbers only; a mean such as 4.5 can't be stored
        /// here.
        /// </summary>
        public int AvgAccurateQuote { get; set; }
        public int AvgQualityOfWork { get; set; }
        public int AvgOnTime { get; set; }
        public int AvgFriendlyAndPolite { get; set; }

        public int AccurateQuote { get; set; }
        public int QualityOfWork { get; set; }
        public int OnTime { get; set; }
        public int FriendlyAndPolite { get; set; }

    }
}
