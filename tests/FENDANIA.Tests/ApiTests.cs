/*
 * Exercises Repo's calls to the API that the shared "app" fixture starts: cached keyed results,
 * public login, error messages, token handling, offline answers and the toasts and alerts that
 * report them. Every test runs against the same static Repo clients, BlobCache,
 * Connectivity.NetworkAccess and App.AppRunningInBackground. Any test that changes one of these
 * puts it back in a finally block, so a failed assertion does not leave the next test offline or
 * in the background. Terminal.Output captures the console, where toasts and alerts show up as
 * "[toast]" and "[alert]" lines.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Akavache;
using FENDANIA.Common;
using FENDANIA.Models;
using RestSharp;
using Xamarin.Essentials;
using Xunit;

namespace FENDANIA.Tests
{
    /// <summary>
    /// The "app" collection gives every class in it one AppFixture instance and runs those classes
    /// one after another, so the shared static clients and cache are never used by two tests at
    /// once.
    /// </summary>
    [Collection("app")]
    public class ApiTests
    {
        /// <summary>
        /// Kept only to read LogOuts, which collects every value pushed on Utility.ObsrLogOutUser
        /// during the run.
        /// </summary>
        readonly AppFixture app;

        public ApiTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Builds a login payload. Each call draws a fresh random IV, encrypts the password with it
        /// and sends the IV as Base64 next to the ciphertext, so two logins never share an IV.
        /// </summary>
        static UserAccountViewModel Account(string name, string password)
        {
            var iv = Repo.GenerateRandomIV();
            return new UserAccountViewModel { Name = name, CurrentPassword = Repo.EncryptPassword(password, iv), IV = Convert.ToBase64String(iv) };
        }

        [Fact]
        public async Task Calls_reach_the_api_and_keyed_results_are_cached()
        {
            // Passing a key makes ExecuteAsync also store the result in BlobCache.LocalMachine
            // under "words", which the next assertion reads back directly.
            var words = await Repo.ExecuteAsync<ProhibitedWordsViewModel>("ProhibitedWords", key: "words");
            Assert.Contains("cheap", words.PricingWords);
            Assert.Equal(words.PricingWords, (await BlobCache.LocalMachine.GetObject<ProhibitedWordsViewModel>("words")).PricingWords);

            // The public client carries no token, so the login is a plain POST with the encrypted
            // payload.
            var token = await Repo.ExecutePublicAsync<AccessTokenViewModel>("account/ObtainLocalAccessTokenForUser", Account("client", "Client#2026"), Method.Post);
            Assert.Equal("client@mail.example", token.Email);
            // The WithErrorMessage variant returns a (result, error) pair instead of throwing. On
            // a rejected login the result is null and the error holds the server's message.
            var (rejected, error) = await Repo.ExecutePublicWithErrorMessageAsync<AccessTokenViewModel>("account/ObtainLocalAccessTokenForUser", Account("client", "wrong"), Method.Post);
            Assert.Null(rejected);
            Assert.Equal("The user name or password is incorrect.", error.Message);
        }

        [Fact]
        public async Task The_token_authenticates_the_client_until_it_is_removed_and_a_401_logs_out()
        {
            var token = await Repo.GetAccessTokenForLocalUserAsync("client", "Client#2026");
            // The token is set on the shared Repo.client. The validation call below succeeds only
            // because of this step.
            Repo.UpdateClientWithAuthToken(Repo.client, token.Token);
            // The endpoint name must be used exactly as spelled here, because it is the route
            // string sent to the API.
            var (userId, error) = await Repo.ExecuteWithErrorMessageAsync<string>("account/ValidateUserAsscessToken");
            Assert.Null(error);
            Assert.Equal(token.UserId, userId);

            // The count is taken first because LogOuts keeps growing across every test in the
            // collection, so only the difference is meaningful.
            var logOuts = app.LogOuts.Count;
            // With the token stripped from the private client, the next call is expected to fail
            // as "Login failed" and to push exactly one log-out.
            Repo.RemoveAuthentication(privateClient: true);
            (userId, error) = await Repo.ExecuteWithErrorMessageAsync<string>("account/ValidateUserAsscessToken");
            Assert.Null(userId);
            Assert.Equal("Login failed", error.Message);
            Assert.Equal(logOuts + 1, app.LogOuts.Count);
        }

        [Fact]
        public async Task A_missing_page_gives_the_not_available_text()
        {
            // An unknown route is expected to come back as the generic "no longer available" error
            // rather than as an exception.
            var (result, error) = await Repo.ExecuteWithErrorMessageAsync<string>("no/such/page");
            Assert.Null(result);
            Assert.Equal("Sorry, the information you are seeking is no longer available.", error.Message);
        }

        [Fact]
        public async Task Offline_calls_show_a_toast_and_answer_from_the_cache_only()
        {
            // This first call is made online and primes the cache under "offline-words" for the
            // offline lookup below.
            await Repo.ExecuteAsync<ProhibitedWordsViewModel>("ProhibitedWords", key: "offline-words");
            (ProhibitedWordsViewModel Result, ApiError Error) cached = default, missing = default, unkeyed = default;
            // Setting NetworkAccess raises the ConnectivityChanged handler that the fixture wired
            // up, which prints the offline toast.
            Connectivity.NetworkAccess = NetworkAccess.None;
            try
            {
                var output = await Terminal.Output(async () =>
                {
                    // Three offline cases. A key with a cached value returns that value with no
                    // error. A key that was never stored returns a null result and an offline
                    // error. A call with no key returns the default pair, with both fields null.
                    cached = await Repo.ExecuteWithErrorMessageAsync<ProhibitedWordsViewModel>("ProhibitedWords", key: "offline-words");
                    missing = await Repo.ExecuteWithErrorMessageAsync<ProhibitedWordsViewModel>("ProhibitedWords", key: "never-kept");
                    unkeyed = await Repo.ExecuteWithErrorMessageAsync<ProhibitedWordsViewModel>("ProhibitedWords");
                });
                Assert.Contains("[toast] Offline. Check your connection.", output);
            }
            finally
            {
                Connectivity.NetworkAccess = NetworkAccess.Internet;
            }

            Assert.Contains("cheap", cached.Result.PricingWords);
            Assert.Null(cached.Error);
            Assert.Null(missing.Result);
            Assert.Equal("Information not available in offline mode", missing.Error.Message);
            Assert.Equal(default, unkeyed);
        }

        [Fact]
        public async Task Messages_and_errors_are_shown_as_toasts_and_alerts()
        {
            // This flag shows that the action passed to the alert really ran.
            var ran = false;
            var output = await Terminal.Output(() =>
            {
                // ShowApiError shows a toast by default. A null error with AsToast: false falls
                // back to the generic "Something went wrong" text in an alert titled "Error!".
                new ApiError { Message = "Quote saved" }.ShowApiError();
                ((ApiError)null).ShowApiError(AsToast: false);
                Repo.ShowMessage("Job posted");
                // Called with only an action, this alert is expected to use the "Error" title and
                // the "no longer available" text, and the action must have run by the time Output
                // returns.
                Repo.ShowAlertDialogWithAction(action: () => ran = true);
            });

            Assert.Contains("[toast] Quote saved", output);
            Assert.Contains("[alert] Error!: Sorry, Something went wrong. Please try again :(", output);
            Assert.Contains("[toast] Job posted", output);
            Assert.Contains("[alert] Error: Sorry, the information you are seeking is no longer available.", output);
            Assert.True(ran);
        }

        [Fact]
        public async Task Connectivity_changes_show_a_toast_unless_the_app_is_in_the_background()
        {
            var output = await Terminal.Output(() =>
            {
                // Two state changes in a row are expected to produce the offline toast and then
                // the restored toast.
                Connectivity.NetworkAccess = NetworkAccess.None;
                Connectivity.NetworkAccess = NetworkAccess.Internet;
            });
            Assert.Contains("[toast] Offline. Check your connection.", output);
            Assert.Contains("[toast] Internet connectivity restored!", output);

            // While the background flag is set, calling the handler directly with a null sender
            // must print nothing. The flag is cleared in finally.
            App.AppRunningInBackground = true;
            try
            {
                Assert.Empty(await Terminal.Output(() => Repo.Connectivity_ConnectivityChanged(null, new ConnectivityChangedEventArgs(NetworkAccess.None))));
            }
            finally
            {
                App.AppRunningInBackground = false;
            }
        }
    }
}
