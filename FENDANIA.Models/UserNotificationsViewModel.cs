/*
 * Two token records for a user's notifications; the second adds an int Id and drops DeviceInfo.
 */
namespace FENDANIA.Models
{
    public class UserNotificationsViewModel
    {
        public string UserId { get; set; }

        public string Token { get; set; }

        public string DeviceInfo { get; set; }
    }

    public class UserNotificationTokenModel
    {
        public int Id { get; set; }
        public string UserId { get; set; }
        public string Token { get; set; }
    }
}
