/*
 * Holds app-wide flags and job-feed search filters, persisting them to Akavache's secure cache
 * with a different expiry per key. Each Save extension method sets its in-memory flag first, then
 * writes the same value to the cache. JobFeedFilters reads and writes synchronously by blocking on
 * GetJobFilters and SaveSearchCriteria. When nothing is cached, its getter builds a default from
 * Helper.User's address and radius.
 */
using Akavache;
using FENDANIA.Models;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace FENDANIA.Common
{
    public static class Preferences
    {
        public static bool PostTermsAccepted { get; set; }
        public static bool PostTermsAcceptedByClient { get; set; }
        public static bool DontShowTrialCreditBalancePaywall { get; set; }

        #region StaticProperties
        public static IObservable<Category> SelectedCategory { get; set; } = new Subject<Category>();
        public static IObservable<List<Category>> SelectedCategories { get; set; } = new Subject<List<Category>>();
        #endregion

        static SearchCriteriaViewModel jobFeedFilters;
        public static SearchCriteriaViewModel JobFeedFilters
        {
            get
            {
                // Every read goes back to the cache and overwrites the field. Running the await
                // inside Task.Run keeps its continuation off the caller's context, but Wait still
                // blocks the calling thread.
                Task.Run(async () =>
                {
                    jobFeedFilters = await GetJobFilters(new SearchCriteriaViewModel { Address = Helper.User.UserAddress, ServiceRadius = Helper.User.ServiceRadius, ServiceList = new List<Category>() });
                }).Wait();


                return jobFeedFilters;
            }
            set
            {
                jobFeedFilters = value;
                // The save completes before the setter returns, so a read straight after a set
                // finds the new filters in the cache.
                Task.Run(() => SaveSearchCriteria(value)).Wait();
            }
        }

        #region Job Filters Preferences
        public static async Task<SearchCriteriaViewModel> GetJobFilters(SearchCriteriaViewModel defaultValue = null)
        {
            // Returns the cached filters, or stores and returns defaultValue (possibly null) with
            // a one-year expiry. FirstOrDefaultAsync reduces the observable to one awaited value.
            return await BlobCache.Secure.GetOrCreateObject(Constants.JOB_FILTERS, () => defaultValue, new DateTimeOffset(DateTime.Now.AddYears(1)))
                     .FirstOrDefaultAsync();
        }

        public static async Task SaveSearchCriteria(this SearchCriteriaViewModel searchCriteriaViewModel)
        {
            await BlobCache.Secure.InsertObject(Constants.JOB_FILTERS, searchCriteriaViewModel, new DateTimeOffset(DateTime.Now.AddYears(1)));
        }
        #endregion

        #region PostTermsAndConditionAgreement

        public static async Task SaveTermsAndConditionAgreement(this bool termsAccepted)
        {
            PostTermsAccepted = termsAccepted;
            // The cached acceptance expires 24 hours after saving.
            await BlobCache.Secure.InsertObject(Constants.PostTermsAccepted, termsAccepted, new DateTimeOffset(DateTime.Now.AddHours(24)));
        }

        public static async Task SaveTermsAndConditionAgreementByClient(this bool termsAccepted)
        {
            PostTermsAcceptedByClient = termsAccepted;
            await BlobCache.Secure.InsertObject(Constants.PostTermsAcceptedByClient, termsAccepted, new DateTimeOffset(DateTime.Now.AddDays(1)));
        }
        #endregion

        #region TrialBalance Paywall
        public static async Task SaveDonShowTrialBalancePaywall(this bool dontShow)
        {
            DontShowTrialCreditBalancePaywall = dontShow;
            await BlobCache.Secure.InsertObject(Constants.DontShowTrialCreditBalancePaywall, dontShow, new DateTimeOffset(DateTime.Now.AddYears(1)));
        }
        #endregion

    }
}
