/*
 * Checks the mapping extensions between job, feed, quote, token and profile models, DisplayList
 * built from enum names, and the text helpers in FENDANIA.Models.Common. The alias inside the
 * namespace makes "Common" mean that class rather than the FENDANIA.Common namespace. Each mapping
 * is checked field by field through tuple comparisons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENDANIA.Models;
using Xunit;

namespace FENDANIA.Tests
{
    using Common = FENDANIA.Models.Common;

    public class ModelTests
    {
        [Fact]
        public void Job_models_map_into_each_other()
        {
            var feed = new JobsFeedViewModel { ID = 7, Title = "Fix the deck", Thumbnail = "t.jpg", PosterId = "u1", PosterName = "Casey", JobGuid = "g7" };
            // The feed's single Thumbnail becomes the only entry in Images, the poster ID and name
            // move into Poster, and IsJobFavorite starts false.
            var job = feed.JobsFeedViewModelToJobViewModel();
            Assert.Equal((7, "Fix the deck", "t.jpg", "u1", "Casey", false, "g7"), (job.Id, job.Title, job.Images.Single(), job.Poster.ID, job.Poster.DisplayName, job.IsJobFavorite, job.JobGuid));

            job.Images.Clear();
            job.CategoryThumbnail = "category.jpg";
            // With Images empty, the reverse mapping takes CategoryThumbnail as the thumbnail, and
            // the job Id fills both ID and JobID.
            var back = job.JobViewModelToFeedViewModel();
            Assert.Equal((7, 7, "category.jpg", "u1"), (back.ID, back.JobID, back.Thumbnail, back.PosterId));

            var basic = new BasicJobData { JobId = 9, Thumbnail = "b.jpg", Address = new Address { City = "Ottawa" }, QuoteId = 3 };
            job = basic.BasicJobDataToJobViewModel();
            Assert.Equal((9, "b.jpg", "Ottawa", 3), (job.Id, job.Images.Single(), job.JobAddress.City, job.QuoteId));

            // AssingedTo is the model's own spelling and maps to AssignedTo. The poster's UserId
            // and Name become ID and DisplayName.
            var quoteJob = new QuoteJobViewModel { Id = 11, AssingedTo = "p1", Poster = new ClientViewModel { UserId = "u2", Email = "c@mail.example", Name = "Casey", Avatar = "a.png" } };
            job = quoteJob.QuoteJobViewModelToJobViewModel();
            Assert.Equal((11, "p1", "u2", "c@mail.example", "Casey", "a.png"), (job.Id, job.AssignedTo, job.Poster.ID, job.Poster.Email, job.Poster.DisplayName, job.Poster.Avatar));

            // A null source maps to null instead of throwing.
            Assert.Null(((JobsFeedViewModel)null).JobsFeedViewModelToJobViewModel());
            Assert.Null(((QuoteJobViewModel)null).QuoteJobViewModelToJobViewModel());
        }

        [Fact]
        public void A_token_maps_to_a_profile_and_back()
        {
            var token = new AccessTokenViewModel { UserId = "u1", Email = "c@mail.example", DisplayName = "Casey", AccountType = AccountType.Business, ServiceRadius = 40, PhoneNumber = "613", ShowAd = false, Token = "t" };
            var profile = token.AccessTokenToUserAccount();
            Assert.Equal(("u1", "c@mail.example", "Casey", AccountType.Business, 40, "613", false), (profile.ID, profile.Email, profile.DisplayName, profile.AccountType, profile.ServiceRadius, profile.PhoneNumber, profile.ShowAd));

            // With MemberSince null, the reverse mapping fills in about the current time.
            // PhoneNumber and Token do not carry back and come out null.
            profile.MemberSince = null;
            var back = profile.UserAccountToAcessToken();
            Assert.Equal(("u1", AccountType.Business, null, null), (back.UserId, back.AccountType, back.PhoneNumber, back.Token));
            Assert.True(DateTime.Now - back.MemberSince < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void Enums_become_display_lists_that_filter_by_type()
        {
            // Names appear in enum order, with spaces in display text such as "In Progress". With
            // a cutoff of 2, the first two take ListType.Issue and the rest ExtendedIssue, so
            // Filter(Issue) keeps ids 0 and 1, and Filter(Issues) keeps all five.
            var list = DisplayList.FromEnum<NotesStatus>(new[] { ListType.Issue, ListType.ExtendedIssue }, 2);
            Assert.Equal(new[] { "Deleted", "Active", "In Progress", "Resolved", "Blocked" }, list.ToList().Select(x => x.Text));
            Assert.Equal(new[] { 0, 1 }, list.Filter(ListType.Issue).ToList().Select(x => x.Id));
            Assert.Equal(5, list.Filter(ListType.Issues).ToList().Count);

            // With cutoffs 2, 4 and 99, names before index 2 are Default, names before 4 are
            // Issue, and the rest are ExtendedIssue. Filter(Issue) returns 4 items: the two Issue
            // entries plus the two Default ones.
            var cut = DisplayList.FromEnum<NotesStatus>(new[] { ListType.Default, ListType.Issue, ListType.ExtendedIssue }, new[] { 2, 4, 99 });
            var items = cut.ToList<ListItem>();
            Assert.Equal(new[] { ListType.Default, ListType.Default, ListType.Issue, ListType.Issue, ListType.ExtendedIssue }, items.Select(x => x.Type));
            // ToList<ListItem>() yields new objects, not the same instances as ToList().
            Assert.NotSame(cut.ToList()[0], items[0]);
            Assert.Equal(4, cut.Filter(ListType.Issue).ToList().Count);

            // Masking with ~AllEmail clears both email flags, leaving None.
            Assert.Equal(Notifications.None, (Notifications.EmailNewLead | Notifications.EmailNewMessage) & ~Notifications.AllEmail);
        }

        /// <summary>
        /// A cutoff of 0 puts every name on the second type. A cutoff of 3 puts the first three on
        /// the first type. A cutoff of 9, past the five names, puts them all on the first type.
        /// </summary>
        [Theory]
        [InlineData(0, new[] { 1, 1, 1, 1, 1 })]
        [InlineData(3, new[] { 0, 0, 0, 1, 1 })]
        [InlineData(9, new[] { 0, 0, 0, 0, 0 })]
        public void Names_before_the_cutoff_take_the_first_type(int cutoff, int[] typeIndexes)
        {
            var types = new[] { ListType.Issue, ListType.ExtendedIssue };
            Assert.Equal(typeIndexes.Select(i => types[i]), DisplayList.FromEnum<NotesStatus>(types, cutoff).ToList().Select(x => x.Type));
        }

        [Fact]
        public void A_cutoff_list_that_ends_before_the_last_name_throws()
        {
            // A cutoff list shorter than the name range runs past its end for the later names and
            // throws.
            Assert.Throws<IndexOutOfRangeException>(() => DisplayList.FromEnum<NotesStatus>(new[] { ListType.Issue, ListType.ExtendedIssue }, new[] { 2 }));
        }

        [Fact]
        public void Models_format_times_avatars_text_distances_addresses_and_categories()
        {
            // The short form is the default, and a null time gives "".
            Assert.Equal("3 h ago", Common.TimeAgo(DateTime.Now.AddHours(-3).AddMinutes(-1)));
            Assert.Equal("", Common.TimeAgo(null));
            // The name is trimmed and its space becomes "+". A blank name gives null rather than a
            // URL.
            Assert.Equal("https://ui-avatars.com/api/?uppercase=true&name=Casey+Client&bold=true&rounded=true&background=random&size=128&color=fff", Common.GetAvatarUrl(" Casey Client "));
            Assert.Null(Common.GetAvatarUrl(" "));
            Assert.Equal("Fix the...", Common.WordEllipsis("Fix the roof, now", 15));
            // Ten KM gives 6 and ten mi gives 16. Any other unit gives 0.
            Assert.Equal((6, 16, 0), (Common.ConvertDistance(10, "KM"), Common.ConvertDistance(10, "mi"), Common.ConvertDistance(10, "m")));

            var address = new Address { StreetNumber = "12", StreetAddress = "Main St", City = "Ottawa", PostalCode = "K1A 0B1", Province = new ProvinceViewModel { ProvinceCode = "ON", Country = "Canada" } };
            // The parts are ordered as number, street, city, province code, country, postal code.
            Assert.Equal("12 Main St, Ottawa ON, Canada K1A 0B1", address.ToString());
            Assert.Equal("Plumbing", new Category { Name = "Plumbing" }.ToString());
        }

        /// <summary>
        /// Text that fits is returned unchanged. When only dots fit, the result is dots of that
        /// length (".." for 2). A single word that does not fit becomes "...". Punctuation before
        /// the cut is dropped, so "Fix it!" becomes "Fix it...".
        /// </summary>
        [Theory]
        [InlineData("Fix the roof", 12, "Fix the roof")]
        [InlineData("Fix the roof", 2, "..")]
        [InlineData("Roofing", 5, "...")]
        [InlineData("Fix it! Then paint", 12, "Fix it...")]
        public void Ellipsis_cuts_at_the_last_word_that_fits(string text, int maxLength, string shortened)
        {
            Assert.Equal(shortened, Common.WordEllipsis(text, maxLength));
        }

        /// <summary>
        /// Each row gives the seconds ago, the long form and the short form. The bands round up at
        /// their ends: 3000 s, or 50 minutes, already reads "an hour ago", and 30 hours gives "1 d
        /// ago" in both forms. Passing "l" selects the long form.
        /// </summary>
        [Theory]
        [InlineData(2, "Just Now", "2 s ago")]
        [InlineData(30, "30 seconds ago", "30 s ago")]
        [InlineData(90, "a minute ago", "1 m ago")]
        [InlineData(600, "10 minutes ago", "10 m ago")]
        [InlineData(3000, "an hour ago", "1 h ago")]
        [InlineData(5 * 3600, "5 hours ago", "5 h ago")]
        [InlineData(30 * 3600, "1 d ago", "1 d ago")]
        [InlineData(10 * 86400, "10 days ago", "10 d ago")]
        [InlineData(40 * 86400, "one month ago", "1 mo ago")]
        [InlineData(75 * 86400, "2 months ago", "2 mo ago")]
        [InlineData(400 * 86400, "one year ago", "1 y ago")]
        [InlineData(800 * 86400, "2 years ago", "2 y ago")]
        public void Time_ago_names_the_range_the_time_falls_in(int secondsAgo, string longForm, string shortForm)
        {
            var then = DateTime.Now.AddSeconds(-secondsAgo);
            Assert.Equal(longForm, Common.TimeAgo(then, "l"));
            Assert.Equal(shortForm, Common.TimeAgo(then));
        }
    }
}
