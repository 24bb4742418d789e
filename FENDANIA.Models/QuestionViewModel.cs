/*
 * Holds one question on a job with its author, approval and privacy flags, reply count, answers
 * and basic job data.
 */
using System;
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class QuestionViewModel
    {
        public int Id { get; set; }
        /// <summary>
        /// Id and QuestionId are separate properties, and nothing here sets one from the other.
        /// </summary>
        public int QuestionId { get; set; }
        public string QuestionDetail { get; set; }
        public DateTime DateSubmitted { get; set; }
        public bool? Approved { get; set; }
        public bool Enabled { get; set; }
        public bool IsPrivate { get; set; }
        public int JobId { get; set; }
        public string QuestionById { get; set; }
        public string QuestionBy { get; set; }
        public string QuestionByAvatar { get; set; }
        public int RepliesCount { get; set; }
        /// <summary>
        /// No initializer, so Answers is null until assigned, unlike the lists in JobViewModel.
        /// </summary>
        public List<AnswerViewModel> Answers { get; set; }
        public BasicJobData Job { get; set; }
        public int QuoteStatus { get; set; }
        public string DateSubmittedString { get; set; }
    }
}
