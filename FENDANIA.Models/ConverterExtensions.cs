/*
 * Extension methods build a JobViewModel from three job shapes (a feed row, BasicJobData and
 * QuoteJobViewModel), and a feed row back from a JobViewModel. Each method returns null for a null
 * source. Each copies only the fields it names, so the rest keep the target type's defaults. What
 * a job carries therefore depends on which mapping produced it.
 */
using System.Collections.Generic;
using System.Linq;

namespace FENDANIA.Models
{
    public static class ConverterExtensions
    {
        /// <summary>
        /// Images holds just the thumbnail, even when that is null, and unset nullable flags become
        /// false or 0.
        /// </summary>
        public static JobViewModel JobsFeedViewModelToJobViewModel(this JobsFeedViewModel job)
        {
            if (job == null)
                return null;

            // Poster is rebuilt from the flat Poster fields and Email, and PosterId also fills
            // UserId.
            return new JobViewModel
            {
                Id = job.ID,
                Title = job.Title,
                Description = job.Detail,
                Images = new List<string>
                {
                    job.Thumbnail
                },
                IsJobFavorite = job.IsJobFavorite.GetValueOrDefault(),
                CategoryThumbnail = job.CategoryThumbnail,
                QuoteStatus = job.QuoteStatus.GetValueOrDefault(),
                Poster = new UserProfileViewModel
                {
                    ID = job.PosterId,
                    DisplayName = job.PosterName,
                    Avatar = job.PosterAvatar,
                    Email = job.Email
                },
                JobCategoryId = job.CategoryID,
                Category = job.Category,
                JobStatus = job.StatusID,
                UserId = job.PosterId,
                CompletedBy = job.CompletedBy,
                StartDateString = job.StartDateString,
                JobAddress = job.JobAddress,
                JobGuid = job.JobGuid
            };
        }

        /// <summary>
        /// ImagesCount is null when Images is null; Thumbnail falls back to CategoryThumbnail when
        /// the list is empty or its first entry is null.
        /// </summary>
        public static JobsFeedViewModel JobViewModelToFeedViewModel(this JobViewModel jobVM)
        {
            if (jobVM == null)
                return null;


            // ID and JobID both take Id. A feed-to-job-and-back round trip loses Email,
            // QuoteStatus and CompletedBy, and UserBadge is read by neither direction.
            return new JobsFeedViewModel
            {
                Category = jobVM.Category,
                CategoryID = jobVM.JobCategoryId,
                CategoryThumbnail = jobVM.CategoryThumbnail,
                Detail = jobVM.Description,
                ExpiryDate = jobVM.JobExpiryDate,
                ImagesCount = jobVM.Images?.Count,
                IsJobFavorite = jobVM.IsJobFavorite,
                PosterAvatar = jobVM.Poster?.Avatar,
                PosterId = jobVM.Poster?.ID,
                PosterName = jobVM.Poster?.DisplayName,
                StartDate = jobVM.StartDate,
                StartDateString = jobVM.StartDateString,
                StatusID = jobVM.JobStatus,
                Thumbnail = jobVM.Images?.FirstOrDefault() ?? jobVM.CategoryThumbnail,
                Title = jobVM.Title,
                ID = jobVM.Id,
                JobID = jobVM.Id,
                JobAddress = jobVM.JobAddress,
                JobGuid = jobVM.JobGuid
            };
        }


        /// <summary>
        /// Unlike the quote mapping, this one sets no Poster, UserId, AssignedTo, AcceptedQuote,
        /// Reviews or JobRatings, even though BasicJobData carries them.
        /// </summary>
        public static JobViewModel BasicJobDataToJobViewModel(this BasicJobData job)
        {
            if (job == null)
                return null;

            // Images holds the single Thumbnail; only the DateTime StartDate is set, not
            // StartDateString.
            return new JobViewModel
            {
                Id = job.JobId,
                Title = job.Title,
                Images = new List<string>
                {
                    job.Thumbnail
                },
                IsJobFavorite = job.IsJobFavorite,
                CategoryThumbnail = job.CategoryThumbnail,
                JobStatus = job.Status,
                Questions = job.Questions,
                MediaDetail = job.MediaDetail,
                DatePosted = job.DatePosted,
                Category = job.Category,
                Description = job.Detail,
                HasMessages = job.HasMessages,
                QuoteId = job.QuoteId,
                StartDate = job.StartDate,
                CompletedBy = job.CompletedBy,
                UserPermissions = job.UserPermissions,
                JobAddress = job.Address,
                JobGuid = job.JobGuid
            };
        }

        /// <summary>
        /// Poster must be non-null, since its fields are read without a null check.
        /// </summary>
        public static JobViewModel QuoteJobViewModelToJobViewModel(this QuoteJobViewModel job)
        {
            if (job == null)
                return null;

            // Poster is rebuilt with the quote poster's UserId as ID and Name as DisplayName; the
            // job's UserId is copied on its own.
            return new JobViewModel
            {
                Id = job.Id,
                Title = job.Title,
                Images = new List<string>
                {
                    job.JobThumbnail
                },
                IsJobFavorite = job.IsJobFavorite,
                CategoryThumbnail = job.CategoryThumbnail,
                JobStatus = job.JobStatus,
                Questions = job.Questions,
                MediaDetail = job.MediaDetail,
                Category = job.Category,
                Description = job.Description,
                HasMessages = job.HasMessages,
                QuoteId = job.QuoteId,
                CompletedBy = job.CompletedBy,
                UserPermissions = job.UserPermissions,
                JobAddress = job.JobAddress,
                JobGuid = job.JobGuid,
                StartDate = job.StartDate,
                StartDateString = job.StartDateString,
                AcceptedQuote = job.AcceptedQuote,
                Reviews = job.Reviews,
                JobRatings = job.JobRatings,
                AssignedTo = job.AssingedTo,
                UserId = job.UserId,
                Poster = new UserProfileViewModel
                {
                    ID = job.Poster.UserId,
                    Email = job.Poster.Email,
                    DisplayName = job.Poster.Name,
                    Avatar = job.Poster.Avatar,
                }
            };
        }
    }
}
