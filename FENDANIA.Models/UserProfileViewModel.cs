/*
 * Describes a user's profile: identity, contact details, ratings, badges, categories, photos,
 * reviews, completed jobs, address and preferences.
 */
using System;
using System.Collections.Generic;

namespace FENDANIA.Models
{
    public class UserProfileViewModel
    {
        public string ID { get; set; }
        public string Email { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string Avatar { get; set; }
        public int Counter { get; set; }
        /// <summary>
        /// Rating and RatingStars are both doubles, kept apart from the SPRatings breakdown, and
        /// nothing here derives one from another.
        /// </summary>
        public double Rating { get; set; }
        public string PhoneNumber { get; set; }
        public AccountType AccountType { get; set; }
        /// <summary>
        /// Nullable, so an unknown join date is null.
        /// </summary>
        public DateTime? MemberSince { get; set; }
        public bool EmailConfirmed { get; set; }
        public int CompletedJobs { get; set; }
        public int ServiceRadius { get; set; }
        public Notifications Notifications { get; set; }
        public RatingViewModel SPRatings { get; set; }
        public double RatingStars { get; set; }

        public bool VerifiedServiceProvider { get; set; }
        public string Message { get; set; }
        public int ReviewsCount { get; set; }

        /// <summary>
        /// These five lists are created empty with each instance, so a new profile can be filled in
        /// without null checks.
        /// </summary>
        public List<UserBadgeViewModel> UserBadges { get; set; } = new List<UserBadgeViewModel>();
        /// <summary>
        /// Elements here are UserCategoriesViewModel objects, unlike UserModel.UserCategories,
        /// which holds plain int ids.
        /// </summary>
        public List<UserCategoriesViewModel> UserCategories { get; set; } = new List<UserCategoriesViewModel>();
        public List<AfterPhotoViewModel> AfterPhotos { get; set; } = new List<AfterPhotoViewModel>();
        public List<ReviewViewModel> Reviews { get; set; } = new List<ReviewViewModel>();
        public List<CompletedJobViewModel> CompletedJobsDetails { get; set; } = new List<CompletedJobViewModel>();
        public bool BlockedUser { get; set; }
        public Address UserAddress { get; set; }
        public bool Active { get; set; }
        public bool EmailOptIn { get; set; }
        public bool ShowAd { get; set; }
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Unlike the lists above, this one is not initialized, so it is null until set.
        /// </summary>
        public List<int> OfferedCategories { get; set; }
        public string PostalCode { get; set; }
        public int RatedBy { get; set; }
        public string DeviceInfo { get; set; }
    }
}
