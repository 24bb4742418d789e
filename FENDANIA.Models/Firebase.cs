/*
 * Describes an outgoing push notification and the responses that come back for it.
 * FirebaseNotificationResponse uses lowercase snake-case names matching Firebase Cloud Messaging
 * response fields, so a deserializer binds them by name. Each result holds a message id, an error
 * code and a registration id. AppCenterNotificationResponse holds only a notification id.
 */
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class NotificationViewModel
    {
        public List<UserNotificationTokenModel> Tokens { get; set; }

        public string Topic { get; set; }

        public string Condition { get; set; }

        public string Title { get; set; }

        public string Body { get; set; }

        public Dictionary<string, string> Data { get; set; }

        public NotificationPriority Priority { get; set; }

        public string MessageType { get; set; }

        public string Image { get; set; }

        public bool IsSilent { get; set; }
    }

    public class FirebaseNotificationResponse
    {
        public long multicast_id { get; set; }

        public int success { get; set; }

        public int failure { get; set; }

        public int canonical_ids { get; set; }

        public List<FirebaseNotificationResponseResult> results { get; set; }
    }

    public class AppCenterNotificationResponse
    {
        public string notification_id { get; set; }
    }

    public class FirebaseNotificationResponseResult
    {
        public string message_id { get; set; }

        public FirebaseErrorCodes error { get; set; }

        public string registration_id { get; set; }
    }
}
