/*
 * User list rows, a generic table response, and per-period user counts.
 */
using System;

namespace FENDANIA.Models.Admin
{
    public class UsersViewModel
    {
        public string UserId { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }

        public string PhoneNumber { get; set; }

        public string Address { get; set; }

        public string AccountType { get; set; }

        public DateTime? LastLoggedInTime { get; set; }

        public DateTime? MemberSince { get; set; }

        public DateTime? DatePosted { get; set; }
        
        public string FormattedPhone { get; set; }
        
        /// <summary>
        /// Typed as OperationType, so an unset value is None (0).
        /// </summary>
        public OperationType NotificationType { get; set; }
        
        public int? Notifications { get; set; }
        
        public bool Active { get; set; }
    }

    /// <summary>
    /// Lowercase public fields rather than properties, and data is typed object so any payload
    /// fits. Serializers that skip fields by default leave out all four.
    /// </summary>
    public class JSonData
    {
        public object data;
        public int draw;
        public int recordsTotal;
        public int recordsFiltered;
    }

    public class UserCreationViewModel
    {
        public int Item { get; set; }

        public string Period { get; set; }

        public int Client { get; set; }

        public int ServiceProvider { get; set; }

        public int TotalUsers { get; set; }
    }
}
