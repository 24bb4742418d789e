/*
 * Holds an issued token together with the signed-in user's profile data.
 * DataTypeConverterExtensions copies the profile fields to and from UserProfileViewModel.
 * Description, Notifications, AccountStatus, PostalCode and the token fields are carried by
 * neither conversion.
 */
using System;

namespace FENDANIA.Models
{
    public class AccessTokenViewModel
    {
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string UserId { get; set; }
        public string Email { get; set; }
        public string Avatar { get; set; }
        public int ServiceRadius { get; set; }
        public AccountType AccountType { get; set; }
        public bool EmailConfirmed { get; set; }
        /// <summary>
        /// Starts as true, so it stays true wherever nothing assigns it.
        /// </summary>
        public bool ShowAd { get; set; } = true;
        public string Token { get; set; }
        public string TokenType { get; set; }
        public int ExpireIn { get; set; }
        public DateTimeOffset? Expires { get; set; }
        public DateTimeOffset? Issued { get; set; }
        public DateTime MemberSince { get; set; }
        public Notifications Notifications { get; set; }
        public string PhoneNumber { get; set; }
        public AccountStatus AccountStatus { get; set; }
        public Address UserAddress { get; set; }
        public string PostalCode { get; set; }
    }
}
