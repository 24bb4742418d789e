/*
 * Drives sign-in against the test server: local name and password, failure toasts, inactive
 * accounts, external providers, password reset, and saving, restoring and rolling back the
 * session. The injected AppFixture records account-status windows and log-outs, so tests read its
 * counts before and after an action to confirm exactly one new entry. Sessions are kept in Storage
 * under Constants.ACCESS_TOKEN. Helper.SaveLoginDetail writes them, and
 * Helper.RetrieveSavedUserInfoAsync reads them back into Helper.LoggedIn and Helper.User.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FENDANIA.Common;
using FENDANIA.Models;
using Xamarin.Essentials;
using Xunit;
using Constants = FENDANIA.Common.Constants;

namespace FENDANIA.Tests
{
    [Collection("app")]
    public class SignInTests
    {
        /// <summary>
        /// The collection fixture is shared by every test in the collection, so its recorded lists
        /// keep growing from one test to the next.
        /// </summary>
        readonly AppFixture app;

        public SignInTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Signs in as the client account that the server is expected to hold with this password.
        /// </summary>
        static Task<AccessTokenViewModel> SignInClient() => Repo.GetAccessTokenForLocalUserAsync("client", "Client#2026");

        [Fact]
        public async Task A_user_signs_in_with_name_and_password_and_the_sign_in_is_saved()
        {
            var token = await SignInClient();
            Assert.Equal("client@mail.example", token.Email);
            Assert.Equal(AccountType.User, token.AccountType);
            Assert.False(string.IsNullOrEmpty(token.Token));

            Helper.SaveLoginDetail(token);
            Assert.Equal(token.Token, (await Storage.Get<AccessTokenViewModel>(Constants.ACCESS_TOKEN)).Token);
            // Saving an empty token clears the stored session instead of storing a blank one.
            Helper.SaveLoginDetail(new AccessTokenViewModel());
            Assert.Null(await Storage.Get<AccessTokenViewModel>(Constants.ACCESS_TOKEN));
        }

        [Fact]
        public async Task A_wrong_password_shows_the_servers_message_as_a_toast()
        {
            AccessTokenViewModel token = new AccessTokenViewModel();
            var output = await Terminal.Output(async () => token = await Repo.GetAccessTokenForLocalUserAsync("client", "wrong"));

            // A failed sign-in returns null, and the server's own message reaches the user as a
            // toast.
            Assert.Null(token);
            Assert.Contains("[toast] The user name or password is incorrect.", output);

            // Without network the sign-in returns null. The finally block restores access so that
            // later tests in the shared collection are not left offline.
            Connectivity.NetworkAccess = NetworkAccess.None;
            try
            {
                Assert.Null(await SignInClient());
            }
            finally
            {
                Connectivity.NetworkAccess = NetworkAccess.Internet;
            }
        }

        [Fact]
        public async Task An_account_that_is_not_active_raises_the_account_window()
        {
            // The count is taken first because the shared fixture already holds windows recorded
            // by earlier tests.
            var windows = app.AccountWindows.Count;
            Assert.Null(await Repo.GetAccessTokenForLocalUserAsync("suspended", "Suspended#2026"));
            Assert.Equal(windows + 1, app.AccountWindows.Count);
            Assert.Equal(AccountStatusType.Suspended, app.AccountWindows.Last().Status);
        }

        [Fact]
        public async Task An_external_provider_signs_in_with_device_info_time_and_campaign_data()
        {
            // Campaign data stored beforehand is sent along with the provider sign-in.
            await Helper.StoreCampaignData(new Dictionary<string, string> { { "utm_source", "newsletter" } });
            var account = new UserAccountViewModel { Email = "new.user@mail.example", Token = "provider-token", Provider = SigninProvider.Google, Name = "New User" };

            // The call fills DeviceInfo, DeviceTime and CampaignData on the account object passed
            // in, and the asserts below read them back from it.
            var token = await Repo.GetAccessTokenForExternalProvider(account);

            Assert.Equal("new.user@mail.example", token.Email);
            Assert.Equal("New User", token.DisplayName);
            Assert.Contains("\"Source\":\"Google\"", account.DeviceInfo);
            Assert.True(DateTime.TryParse(account.DeviceTime, out _));
            Assert.Equal("newsletter", account.CampaignData.UtmSource);
        }

        [Fact]
        public async Task Forgot_password_sets_the_password_the_next_sign_in_takes()
        {
            // The reset sets the given password directly, so the next sign-in must use the new
            // password and the old one is refused.
            Assert.True(await Repo.ForgotPasswordAsync("provider@mail.example", "Renewed#2027"));
            Assert.NotNull(await Repo.GetAccessTokenForLocalUserAsync("provider", "Renewed#2027"));
            Assert.Null(await Repo.GetAccessTokenForLocalUserAsync("provider", "Provider#2026"));
            // An email with no account returns false.
            Assert.False(await Repo.ForgotPasswordAsync("nobody@mail.example", "Renewed#2027"));
        }

        [Fact]
        public async Task The_saved_session_is_restored()
        {
            Helper.SaveLoginDetail(await SignInClient());
            // The in-memory user is replaced, so the email asserted below can only come from the
            // restored session.
            Helper.User = new UserProfileViewModel();

            await Helper.RetrieveSavedUserInfoAsync();

            Assert.True(Helper.LoggedIn);
            Assert.Equal("client@mail.example", Helper.User.Email);
        }

        [Fact]
        public async Task A_session_the_server_rejects_is_logged_out_and_an_expired_one_is_not_applied()
        {
            var token = await SignInClient();
            // The server rejects the altered token, so the restore logs out exactly once, clears
            // the stored session and leaves the user logged out.
            token.Token = "forged";
            Helper.SaveLoginDetail(token);
            var logOuts = app.LogOuts.Count;

            await Helper.RetrieveSavedUserInfoAsync();
            Assert.Equal(logOuts + 1, app.LogOuts.Count);
            Assert.False(Helper.LoggedIn);
            Assert.Null(await Storage.Get<AccessTokenViewModel>(Constants.ACCESS_TOKEN));

            token = await SignInClient();
            // A token that is already past its expiry is not applied, so the user stays logged
            // out.
            token.Expires = DateTimeOffset.Now.AddMinutes(-1);
            Helper.SaveLoginDetail(token);
            await Helper.RetrieveSavedUserInfoAsync();
            Assert.False(Helper.LoggedIn);
        }

        [Fact]
        public async Task Profile_edits_are_kept_or_rolled_back()
        {
            var token = await SignInClient();
            Helper.SaveLoginDetail(token);
            Helper.User = token.AccessTokenToUserAccount();

            Helper.User.DisplayName = "Casey C.";
            // Writes the edited profile into the stored token, so the new display name is kept in
            // Storage.
            await Helper.UpdateUserAccessToken(token.Token);
            Assert.Equal("Casey C.", (await Storage.Get<AccessTokenViewModel>(Constants.ACCESS_TOKEN)).DisplayName);

            Helper.User.DisplayName = "Unsaved";
            // Rolling back restores the last saved display name and drops the unsaved edit.
            await Helper.RollbackUserData();
            Assert.Equal("Casey C.", Helper.User.DisplayName);
        }
    }
}
