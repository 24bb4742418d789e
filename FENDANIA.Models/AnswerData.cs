/*
 * Carries an answer's text, its question id and its author id.
 */
namespace FENDANIA.Models
{
    public class AnswerData
    {
        public int QuestionId { get; set; }

        public string AnswerDetail { get; set; }

        public string AnswerById { get; set; }
    }
}
