namespace FENDANIA.Models
{
    /// <summary>
    /// Data for showing a job's after photo together with the review it received.
    /// </summary>
    public class AfterPhotoViewModel
    {
        /// <summary>
        /// Job ID
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        ///  job title to show
        /// </summary>
        public string JobTitle { get; set; }

        /// <summary>
        /// Job status
        /// </summary>
        public int JobStatus { get; set; }

        /// <summary>
        /// Name of after photo
        /// </summary>
        public string AfterPhoto { get; set; }

        /// <summary>
        /// Total rating stars to show
        /// </summary>
        public double RatingStars { get; set; }

        /// <summary>
        /// Review detail to show
        /// </summary>
        public string ReviewDetail { get; set; }

        /// <summary>
        /// Reviewer account photo
        /// </summary>
        public string ReviewByAvatar { get; set; }

        /// <summary>
        /// Name of reviewer
        /// </summary>
        public string ReviewByName { get; set; }
    }
}
