/*
 * Holds the messages tied to one quote, along with the quote's status, a client id, the job title
 * and two display switches. Messages starts as an empty list.
 */
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class MessageListViewModel
    {
        public List<MessageViewModel> Messages { get; set; } = new List<MessageViewModel>();
        public int QuoteId { get; set; }
        public int QuoteStatus { get; set; }
        public string ClientId { get; set; }
        public string JobTitle { get; set; }
        public bool IsBlockedSP { get; set; }
        public bool HidePostMessageBox { get; set; }
        public string OwlMessage { get; set; }
    }
}
