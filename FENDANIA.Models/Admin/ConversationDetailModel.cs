/*
 * View models for a question and its answers. Each QuestionDetailViewModel owns an Answers list
 * that starts empty. Each AnswerViewModel carries its own QuestionId, JobId and JobTitle, and
 * nothing here keeps these equal to the parent question's values.
 */
using System;
using System.Collections.Generic;


namespace FENDANIA.Models.Admin
{
    public class QuestionDetailViewModel
    {
        public int QuestionId { get; set; }
        public string QuestionDetail { get; set; }
        /// <summary>
        /// Text form of the submission time, set separately from SubmittedTime; nothing here
        /// derives one from the other.
        /// </summary>
        public string DateSubmitted { get; set; }
        public DateTime SubmittedTime { get; set; }
        /// <summary>
        /// Three states: true, false, or null when no value has been set.
        /// </summary>
        public bool? Approved { get; set; }
        public bool IsPrivate { get; set; }
        public int JobId { get; set; }
        public string QuestionById { get; set; }
        public string QuestionBy { get; set; }
        public string QuestionByAvatar { get; set; }
        public string QuestionByEmail { get; set; }
        public bool Enabled { get; set; }
        public string QuestionOwnerById { get; set; }
        public int QId { get; set; }
        public string JobTitle { get; set; }

        public List<AnswerViewModel> Answers { get; set; } =
            new List<AnswerViewModel>();
    }

    public class AnswerViewModel
    {
        public int AnswerId { get; set; }
        public string AnswerBy { get; set; }
        public string AnswerDetail { get; set; }
        public string DateAnswered { get; set; }
        public string AnswerImage { get; set; }
        public string AnswerByAvatar { get; set; }
        public string AnswerByEmail { get; set; }
        public string AnswerById { get; set; }
        public int QuestionId { get; set; }
        public int JobId { get; set; }
        public string JobTitle { get; set; }

        /// <summary>
        /// Defaults to true, so an answer built without setting it counts as approved.
        /// </summary>
        public bool Approved { get; set; } = true;
    }
}
