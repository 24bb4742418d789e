using System;

namespace FENDANIA.Models
{
    /// <summary>
    /// An answer to a job question, with the author in flat fields and also in AnsweredBy.
    /// </summary>
    public class AnswerViewModel
    {
        /// <summary>
        /// Primary Key
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Text details of answer
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Data the answer was posted
        /// </summary>
        public DateTime DateSubmitted { get; set; }

        /// <summary>
        /// Id of question this answer is for
        /// </summary>
        public int QuestionId { get; set; }
        
        /// <summary>
        /// Job that the answered question belongs to.
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        /// Root of answer image
        /// </summary>
        public string AnswerImage { get; set; }

        /// <summary>
        /// Avatar of service provider who posted this answer
        /// </summary>
        public string Avatar { get; set; }

        /// <summary>
        /// Id of service provider who posted this answer
        /// </summary>
        public string PostedById { get; set; }

        /// <summary>
        /// DisplayName of service provider who posted this answer
        /// </summary>
        public string PostedBy { get; set; }

        /// <summary>
        /// A string of Date Submitted
        /// </summary>
        public string DateSubmittedString { get; set; }


        /// <summary>
        /// Starts as an empty profile, so reading it never hits null unless it is set to null.
        /// </summary>
        public UserProfileViewModel AnsweredBy { get; set; } = new UserProfileViewModel();

        /// <summary>
        /// Defaults to true, so an answer counts as approved unless this is set to false.
        /// </summary>
        public bool Approved { get; set; } = true;
    }
}
