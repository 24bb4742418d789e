/*
 * Converts between the token model and the user profile model in both directions. Neither method
 * checks for a null source. Fields that only the token model has never pass through.
 */
using System;

namespace FENDANIA.Models
{
    public static class DataTypeConverterExtensions
    {
        /// <summary>
        /// Copies PhoneNumber, ShowAd and the address along with the identity fields.
        /// </summary>
        public static UserProfileViewModel AccessTokenToUserAccount(this AccessTokenViewModel token)
        {
            return new UserProfileViewModel
            {
                AccountType = token.AccountType,
                Email = token.Email,
                Avatar = token.Avatar,
                DisplayName = token.DisplayName,
                EmailConfirmed = token.EmailConfirmed,
                ID = token.UserId,
                MemberSince = token.MemberSince,
                ServiceRadius = token.ServiceRadius,
                PhoneNumber = token.PhoneNumber,
                UserAddress = token.UserAddress,
                ShowAd = token.ShowAd
            };
        }

        /// <summary>
        /// PhoneNumber is not carried back, so converting a token to a profile and back loses it. A
        /// null MemberSince becomes the current local time.
        /// </summary>
        public static AccessTokenViewModel UserAccountToAcessToken(this UserProfileViewModel model)
        {
            return new AccessTokenViewModel
            {
                AccountType = model.AccountType,
                Email = model.Email,
                UserAddress = model.UserAddress,
                Avatar = model.Avatar,
                DisplayName = model.DisplayName,
                EmailConfirmed = model.EmailConfirmed,
                UserId = model.ID,
                MemberSince = model.MemberSince ?? DateTime.Now,
                ServiceRadius = model.ServiceRadius,
                ShowAd = model.ShowAd
            };
        }
    }
}
