/*
 * Holds a user's notification setting and account type, with a message and an HTTP status code
 * from System.Net.
 */
using System.Net;

namespace FENDANIA.Models
{
    public class Subscriptions
    {
        public int Notifications { get; set; }
        public string UserId { get; set; }

        public int AccountType { get; set; }

        public string Message { get; set; }

        public HttpStatusCode StatusCode { get; set; }
    }
}
