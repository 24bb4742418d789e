/*
 * Gathers what an admin job page shows about one job: poster details, location, category, status,
 * quotes, media, questions, reviews and alerted users. The six list properties start as empty
 * lists, so code can add to or loop over them on a new instance without a null check, while the
 * single objects Address and JobReviews start as null.
 */
using System;
using System.Collections.Generic;

namespace FENDANIA.Models.Admin
{
    public class JobDetailsViewModel
    {
        public int JobId { get; set; }

        public string PosterId { get; set; }

        public string PosterName { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string JobAddress { get; set; }

        public string PhoneNumber { get; set; }
        public string JobFeedCity { get; set; }
        public string JobCategory { get; set; }

        public string JobCategoryThumbnail { get; set; }

        public string AssignedTo { get; set; }

        public string CompletedBy { get; set; }

        /// <summary>
        /// LastModifiedDate, JobExpiryDate and StartDate are already-formatted strings, whereas
        /// Deadline is a nullable DateTime, so only Deadline can be compared or sorted as a date.
        /// </summary>
        public string LastModifiedDate { get; set; }

        /// <summary>
        /// Nullable, so an unset status reads as null rather than 0.
        /// </summary>
        public int? JobStatus { get; set; }

        public string JobExpiryDate { get; set; }

        public int PostedQuotes { get; set; }

        public List<MediaDetailViewModel> MediaDetail { get; set; } = new List<MediaDetailViewModel>();

        public List<QuestionDetailViewModel> Questions { get; set; } = new List<Admin.QuestionDetailViewModel>();

        public List<UserQuotesViewModel> Quotes { get; set; } = new List<UserQuotesViewModel>();

        public string StartDate { get; set; }

        public string Avatar { get; set; }

        public string Email { get; set; }

        public List<UserCategoriesViewModel> CategoriesList { get; set; } = new List<UserCategoriesViewModel>();

        public decimal Lat { get; set; }
        public decimal Lng { get; set; }

        public Address Address { get; set; }

        public List<ItemStatus> JobStatusList { get; set; } = new List<ItemStatus>();

        public int SelectedCategory { get; set; }
        /// <summary>
        /// The selected category is an int id, but the selected city is a string.
        /// </summary>
        public string SelectedCity { get; set; }
        public bool AddressConfirmed { get; set; }
        public string Measurements { get; set; }

        public DateTime? Deadline { get; set; }
        public string LastNote { get; set; }

        public JobReviewsViewModel JobReviews { get; set; }

        public int CompletedJobs { get; set; }

        public List<UsersViewModel> LeadAlertsList { get; set; } = new List<UsersViewModel>();

        public string JobGuid { get; set; }
    }
}
