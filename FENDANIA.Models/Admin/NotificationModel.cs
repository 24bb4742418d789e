/*
 * Notification form model. Single AccountType and Platform ints sit beside option lists whose
 * items share an id, a name and a Selected flag, and all three lists start empty.
 */
using System.Collections.Generic;

namespace FENDANIA.Models.Admin
{
    public class Notification
    {
        public string Title { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// A single int choice; nothing here keeps it in step with the Selected items in
        /// AccountTypes.
        /// </summary>
        public int AccountType { get; set; }

        public int Platform { get; set; }

        public List<Role> AccountTypes { get; set; } = new List<Role>();

        public List<PlatformType> Platforms { get; set; } = new List<PlatformType>();

        public List<NotificationType> Notifications { get; set; } =
            new List<NotificationType>();

        public int NotificationId { get; set; }
    }

    public class PlatformType
    {
        public int Id { get; set; }

        public string Name { get; set; }
        public bool Selected { get; set; }
    }

    public class NotificationType
    {
        public int Id { get; set; }

        public string Name { get; set; }
        public bool Selected { get; set; }
    }

    public class Role
    {
        public int RoleId { get; set; }

        public string RoleName { get; set; }
        public bool Selected { get; set; }
    }
}
