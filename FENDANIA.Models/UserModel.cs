/*
 * Carries a user account's data: credentials, address and coordinates, account type, categories,
 * device and sign-in details, and campaign data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FENDANIA.Models
{
    public class UserModel
    {
        public string Email { get; set; }
        public bool EmailConfirmed { get; set; }
        public string Password { get; set; }
        public string Avatar { get; set; }
        public string StreetNumber { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Coordinates are decimals, as in JobDetailsViewModel.
        /// </summary>
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        public string City { get; set; }
        /// <summary>
        /// City is a plain string, but Province is a whole ProvinceViewModel object.
        /// </summary>
        public ProvinceViewModel Province { get; set; }
        public string PostalCode { get; set; }
        public string DisplayName { get; set; }
        public AccountType AccountType { get; set; }
        /// <summary>
        /// Category ids as plain ints; not initialized, so null until set.
        /// </summary>
        public List<int> UserCategories { get; set; }
        public string PaymentGatewayId { get; set; }
        public int ServiceRadius { get; set; }
        public bool IsAdmin { get; set; }
        public string NotificationToken { get; set; }
        public string PhoneNumber { get; set; }
        public bool ForceLogout { get; set; }
        /// <summary>
        /// Nullable, so null means no login time is held.
        /// </summary>
        public DateTime? LastLoggedInTime { get; set; }
        public string AppleUserId { get; set; }
        public string DeviceInfo { get; set; }
        public SigninProvider Source { get; set; }
        /// <summary>
        /// DeviceTime is kept as a string, not a DateTime.
        /// </summary>
        public string DeviceTime { get; set; }
        public string CurrencyCode { get; set; }
        public bool EmailOptIn { get; set; }
        public string AppleToken { get; set; }
        public CampaignData CampaignData { get; set; }
    }
}
