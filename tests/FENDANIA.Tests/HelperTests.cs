/*
 * Covers Helper's push-data parsing, campaign storage, the quote screen's button and handshake
 * rules, the FAQ filter, analytics names, the ad and branch keys and text formatting. Helper.User
 * and DeviceInfo.Platform are shared statics that tests set directly, so results depend on the
 * collection running serially. Platform is restored in finally.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using FENDANIA.Common;
using FENDANIA.Models;
using RestSharp;
using Xamarin.Essentials;
using Xunit;
using Constants = FENDANIA.Common.Constants;

namespace FENDANIA.Tests
{
    [Collection("app")]
    public class HelperTests
    {
        [Fact]
        public async Task Push_data_is_read_and_campaign_data_is_stored()
        {
            // Keys map to typed fields: "JobId" is parsed as an int, "alertid" is parsed as an
            // AlertTypes name, and "url" is kept as given.
            var data = Helper.NotificationToData(new Dictionary<string, string> { { "JobId", "42" }, { "alertid", "NewQuote" }, { "url", "https://app.service.example/q" } });
            Assert.Equal((42, AlertTypes.NewQuote, "https://app.service.example/q"), (data.JobId, data.AlertType, data.Url));

            // The utm_ keys fill CampaignData, stored under Constants.CampaignData. utm_medium is
            // absent here, so UtmMedium stays null.
            await Helper.StoreCampaignData(new Dictionary<string, string> { { "utm_source", "mail" }, { "utm_campaign", "spring" } });
            var campaign = await Storage.Get<CampaignData>(Constants.CampaignData);
            Assert.Equal(("mail", null, "spring"), (campaign.UtmSource, campaign.UtmMedium, campaign.UtmCampaign));
        }

        [Fact]
        public void Push_keys_are_matched_whatever_their_case_and_bad_values_become_defaults()
        {
            // Keys match in any case, so "QUOTEID" sets QuoteId. A non-numeric "x" leaves
            // QuestionId at 0. A "notifications" key with a null value still turns on
            // ShowNotificationPage. A "content-available" of "1" marks the data as silent. An
            // unknown alertid becomes AlertTypes.None, and the "other" key is ignored.
            var data = Helper.NotificationToData(new Dictionary<string, string>
            {
                { "QUOTEID", "7" }, { "questionid", "x" }, { "messageid", "9" }, { "UserId", "u1" }, { "notifications", null },
                { "description", "d" }, { "status", "s" }, { "sessionid", "cs_1" }, { "content-available", "1" }, { "alertid", "nonsense" }, { "other", "1" }
            });

            Assert.Equal((7, 0, 9, "u1"), (data.QuoteId, data.QuestionId, data.MessageId, data.UserId));
            Assert.Equal(("d", "s", "cs_1"), (data.Description, data.Status, data.SessionId));
            Assert.True(data.ShowNotificationPage);
            Assert.True(data.IsSilent);
            Assert.Equal(AlertTypes.None, data.AlertType);
            // An explicit "issilent" of "false" overrides content-available.
            Assert.False(Helper.NotificationToData(new Dictionary<string, string> { { "content-available", "1" }, { "issilent", "false" } }).IsSilent);
            // A null dictionary yields data with default values instead of throwing.
            Assert.Equal(0, Helper.NotificationToData(null).JobId);
        }

        /// <summary>
        /// The job is posted by "client" and the quote belongs to "provider", so the ID set on
        /// Helper.User decides which side's rules apply. A source of 0 means no connection source.
        /// </summary>
        static QuoteDetailViewModel Quote(StatusType job, StatusType quote, ConnectionSource source = 0) => new QuoteDetailViewModel
        {
            Job = new BasicJobData { Status = (int)job, UserId = "client", PostedBy = new ClientViewModel { UserId = "client" } },
            Status = (int)quote,
            UserId = "provider",
            ConnectionSource = (int)source
        };

        [Fact]
        public void The_quote_screen_shows_its_button_and_handshake()
        {
            Helper.User = new UserProfileViewModel { ID = "client" };
            Assert.Equal((true, "ACCEPT QUOTE"), Helper.ShouldShowBigButton(Quote(StatusType.Active, StatusType.None)));
            // The same label and user give false while the client is signed in, and true at the
            // later check once the provider is.
            Assert.False(Helper.ShowHandshakeIconForQuoteDetailPage("Connection Made via Chat", "provider"));

            Helper.User = new UserProfileViewModel { ID = "provider" };
            var (_, label) = Helper.ShouldShowBigButton(Quote(StatusType.Active, StatusType.ConnectionMade, ConnectionSource.Chat));
            Assert.True(Helper.ShowHandshakeIconForQuoteDetailPage(label, "provider"));
            // The list's handshake shows for a nonzero ConnectionSource (2 here) and stays hidden
            // for 0, whatever the banner says.
            Assert.True(Helper.ShowHandshakeIcon(new PostedQuotesViewModel { ConnectionSource = 2, StatusBanner = "Quote Accepted" }));
            Assert.False(Helper.ShowHandshakeIcon(new PostedQuotesViewModel { ConnectionSource = 0, StatusBanner = "Quote Accepted" }));
        }

        /// <summary>
        /// Each row gives the signed-in user, the job status, the quote status and the source,
        /// followed by the expected (active, label). For example, a job with JobCompletedApproval
        /// and AcceptedQuote shows the client an active "MARK JOB DONE", while the provider sees an
        /// inactive "Job Completed Approval Pending". A Deleted job gives the provider "Job
        /// Deleted" but the client an inactive "MARK JOB DONE".
        /// </summary>
        [Theory]
        [InlineData("client", StatusType.New, StatusType.None, (ConnectionSource)0, true, "ACCEPT QUOTE")]
        [InlineData("client", StatusType.Pending, StatusType.HSPRejection, (ConnectionSource)0, false, "Quote Declined")]
        [InlineData("provider", StatusType.Active, StatusType.QuickQuoteSubmitted, (ConnectionSource)0, false, "Quote Submitted")]
        [InlineData("provider", StatusType.Active, StatusType.ConnectionMadeAppointmentConfirmed, (ConnectionSource)0, false, "Connection Made")]
        [InlineData("provider", StatusType.Active, StatusType.ConnectionMade, ConnectionSource.Call, false, "Connection Made via Call")]
        [InlineData("provider", StatusType.Active, StatusType.ConnectionMade, ConnectionSource.Schedule, false, "Connection Made via Schedule")]
        [InlineData("provider", StatusType.Active, StatusType.ConnectionMade, ConnectionSource.AcceptedQuote, false, "Connection Made via Quote Accepted")]
        [InlineData("provider", StatusType.Active, StatusType.PendingApprovalByAdmin, (ConnectionSource)0, false, "Pending Approval By Admin")]
        [InlineData("provider", StatusType.Active, StatusType.RejectedByAdmin, (ConnectionSource)0, false, "Rejected By Admin")]
        [InlineData("provider", StatusType.Deleted, StatusType.None, (ConnectionSource)0, false, "Job Deleted")]
        [InlineData("client", StatusType.Deleted, StatusType.None, (ConnectionSource)0, false, "MARK JOB DONE")]
        [InlineData("provider", StatusType.Active, StatusType.OtherHSpsAwarded, (ConnectionSource)0, false, "Job Awarded To Someone Else")]
        [InlineData("provider", StatusType.Completed, StatusType.AcceptedQuote, (ConnectionSource)0, false, "Completed")]
        [InlineData("provider", StatusType.JobCompletedApproval, StatusType.AcceptedQuote, (ConnectionSource)0, false, "Job Completed Approval Pending")]
        [InlineData("client", StatusType.JobCompletedApproval, StatusType.AcceptedQuote, (ConnectionSource)0, true, "MARK JOB DONE")]
        [InlineData("client", StatusType.JobDoneMarkedByHsp, StatusType.AcceptedQuote, (ConnectionSource)0, false, "Completed")]
        [InlineData("provider", StatusType.JobDoneMarkedByHsp, StatusType.AcceptedQuote, (ConnectionSource)0, true, "SUBMIT REVIEW")]
        [InlineData("provider", StatusType.Active, StatusType.AcceptedQuote, (ConnectionSource)0, true, "MARK JOB DONE")]
        public void The_first_matching_state_labels_the_button(string user, StatusType job, StatusType quote, ConnectionSource source, bool active, string label)
        {
            Helper.User = new UserProfileViewModel { ID = user };
            Assert.Equal((active, label), Helper.ShouldShowBigButton(Quote(job, quote, source)));
        }

        [Fact]
        public void The_faq_shows_the_entries_of_the_signed_in_account()
        {
            // One entry per FaqType, so Single() tells which type each account sees.
            var faqs = new List<FaqViewModel> { new FaqViewModel { Id = 1, type = FaqType.General }, new FaqViewModel { Id = 2, type = FaqType.Client }, new FaqViewModel { Id = 3, type = FaqType.SP } };

            // A signed-in Business account sees only SP entries, and a User account sees only
            // Client entries. A profile with no ID or Email falls back to General only.
            Helper.User = new UserProfileViewModel { ID = "p", Email = "p@mail.example", AccountType = AccountType.Business };
            Assert.Equal(3, Helper.FaqsFilteredList(faqs).Single().Id);
            Helper.User.AccountType = AccountType.User;
            Assert.Equal(2, Helper.FaqsFilteredList(faqs).Single().Id);
            Helper.User = new UserProfileViewModel { AccountType = AccountType.User };
            Assert.Equal(1, Helper.FaqsFilteredList(faqs).Single().Id);
        }

        [Fact]
        public void Analytics_names_and_ad_keys()
        {
            // The category is lowercased, "&" is dropped, spaces become underscores and the result
            // is prefixed: "Plumbing & Heating" becomes "job_posted_in_plumbing_heating".
            Assert.Equal("job_posted_in_plumbing_heating", Helper.ConvertJobCategoryToFirebaseEventTitle("Plumbing & Heating"));
            // However long the category, the result is cut to 50 characters.
            Assert.Equal(50, Helper.ConvertJobCategoryToFirebaseEventTitle(new string('a', 60)).Length);
            Assert.Equal("subscription_purchased_6_months", string.Format(AnalyticEvents.SubscriptionPurchased, 6));
            Assert.Equal(Constants.BRACH_KEY_RELEASE, Helper.GetBranchKey());

            // The run is expected to use the release keys. The default platform gives the iOS ad
            // unit, and switching Platform to Android selects the Android one.
            Assert.Equal(Constants.AD_UNIT_ID_RELEASE_FOR_IOS, Helper.GetAdUnitId());
            var platform = DeviceInfo.Platform;
            DeviceInfo.Platform = DevicePlatform.Android;
            try
            {
                Assert.Equal(Constants.AD_UNIT_ID_RELEASE_FOR_ANDROID, Helper.GetAdUnitId());
            }
            finally
            {
                DeviceInfo.Platform = platform;
            }
        }

        [Fact]
        public void Helper_formats_taxes_reviews_icons_and_server_messages()
        {
            // An empty tax name is left out, giving "Taxes (ON)" instead of "Taxes ( ON)".
            Assert.Equal("Taxes (HST ON)", Helper.GenerateTaxesString("HST", "ON"));
            Assert.Equal("Taxes (ON)", Helper.GenerateTaxesString("", "ON"));
            // One review is singular, three are plural, and zero gives an empty string.
            Assert.Equal((" (1 review)", " (3 reviews)", ""), (Helper.ShowReviewsLink(1), Helper.ShowReviewsLink(3), Helper.ShowReviewsLink(0)));
            // The initials are trimmed before they are put into the avatar URL.
            Assert.Equal("http://ui-avatars.com/api/?name=AB&rounded=true&background=ff3366&color=ffffff&bold=true", Helper.GetOptionIcon(" AB "));

            // A JSON object with a "message" gives that message trimmed. Plain text and a JSON
            // array come back unchanged, and null gives "".
            Assert.Equal("Not allowed", Helper.ResponseToMessage("{\"message\":\" Not allowed \"}"));
            Assert.Equal("plain text", Helper.ResponseToMessage("plain text"));
            Assert.Equal("[1]", Helper.ResponseToMessage("[1]"));
            Assert.Equal("", Helper.ResponseToMessage((string)null));
            // The RestResponse overload reads Content in the same way, even on a 404.
            Assert.Equal("Gone", Helper.ResponseToMessage(new RestResponse(new RestRequest()) { Content = "{\"message\":\"Gone\"}", StatusCode = HttpStatusCode.NotFound }));
        }
    }
}
