/*
 * Covers the expiring key/value cache in Storage and the typed settings in Preferences that are
 * kept in it. ValidateCachedData compares the cached app version with the running one: on a
 * mismatch it empties the cache but keeps the push token, and then stores the current version. Job
 * filters fall back to the current user's address and service radius when none are saved.
 * Preference setters update both the property and its Storage key.
 */
using System;
using System.Threading.Tasks;
using FENDANIA.Common;
using FENDANIA.Models;
using Xamarin.Essentials;
using Xunit;
using Constants = FENDANIA.Common.Constants;

namespace FENDANIA.Tests
{
    [Collection("app")]
    public class StorageTests
    {
        [Fact]
        public async Task Storage_keeps_values_and_a_new_app_version_empties_it_but_keeps_the_push_token()
        {
            await Storage.Insert("greeting", "hello", DateTimeOffset.Now.AddHours(1));
            Assert.Equal("hello", await Storage.Get<string>("greeting"));
            // Invalidate removes a single key, and reading a key that is gone yields null.
            await Storage.Invalidate("greeting");
            Assert.Null(await Storage.Get<string>("greeting"));

            await Storage.Insert("greeting", "hello", DateTimeOffset.Now.AddHours(1));
            await Storage.Insert(Constants.FirebaseToken, "push-token", DateTimeOffset.Now.AddHours(1));
            // An older cached version forces ValidateCachedData to empty the cache.
            await Storage.Insert(Constants.CachedAppVersion, "0.0.1", DateTimeOffset.Now.AddHours(1));
            await Storage.ValidateCachedData();

            Assert.Null(await Storage.Get<string>("greeting"));
            Assert.Equal("push-token", await Storage.Get<string>(Constants.FirebaseToken));
            // The running version is stored after the clear, so the next check finds a match and
            // keeps the cache.
            Assert.Equal(AppInfo.VersionString, await Storage.Get<string>(Constants.CachedAppVersion));
            Storage.ShutDownCache();
        }

        [Fact]
        public async Task The_same_app_version_keeps_the_cache_and_an_expired_value_is_gone()
        {
            await Storage.Insert("greeting", "hello", DateTimeOffset.Now.AddHours(1));
            // This value is inserted already expired, so it reads back as null even though the
            // version check keeps the cache.
            await Storage.Insert("stale", "old", DateTimeOffset.Now.AddSeconds(-1));
            await Storage.ValidateCachedData();

            Assert.Equal("hello", await Storage.Get<string>("greeting"));
            Assert.Null(await Storage.Get<string>("stale"));
        }

        [Fact]
        public async Task Job_filters_default_to_the_users_address_and_radius_and_preferences_are_saved()
        {
            Helper.User = new UserProfileViewModel { UserAddress = new Address { City = "Ottawa" }, ServiceRadius = 75 };
            // With the saved filters removed, the getter falls back to the user's profile.
            await Storage.Invalidate(Constants.JOB_FILTERS);

            var filters = Preferences.JobFeedFilters;
            Assert.Equal("Ottawa", filters.Address.City);
            Assert.Equal(75, filters.ServiceRadius);
            // With no services chosen by default, the list is empty rather than null.
            Assert.Empty(filters.ServiceList);

            // Setting the property saves the filters, so both the async getter and the property
            // see the new term.
            Preferences.JobFeedFilters = new SearchCriteriaViewModel { SearchTerm = "roof" };
            Assert.Equal("roof", (await Preferences.GetJobFilters()).SearchTerm);
            Assert.Equal("roof", Preferences.JobFeedFilters.SearchTerm);
            // SaveSearchCriteria, an extension on the criteria object, replaces the saved filters.
            await new SearchCriteriaViewModel { SearchTerm = "deck" }.SaveSearchCriteria();
            Assert.Equal("deck", (await Preferences.GetJobFilters()).SearchTerm);

            // Extension methods on bool save each agreement flag, and the asserts check both the
            // Preferences properties and the underlying Storage keys.
            await true.SaveTermsAndConditionAgreement();
            await true.SaveTermsAndConditionAgreementByClient();
            await true.SaveDonShowTrialBalancePaywall();
            Assert.True(Preferences.PostTermsAccepted && Preferences.PostTermsAcceptedByClient && Preferences.DontShowTrialCreditBalancePaywall);
            Assert.True(await Storage.Get<bool>(Constants.PostTermsAccepted));
            Assert.True(await Storage.Get<bool>(Constants.DontShowTrialCreditBalancePaywall));
        }
    }
}
