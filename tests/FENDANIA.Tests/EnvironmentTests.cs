/*
 * Checks how the stored "Env" value drives Helper.SetCurrentEnvirnment, and checks the hidden
 * admin login that picks an environment. Applying an environment repoints Repo.client,
 * Repo.publicClient, the slide image path, the deep-link base and the payment key, and pushes the
 * Env on ObsrEnvChanged. xUnit builds a new instance for each test, so DisposeAsync runs after
 * every test. It clears "Env", reapplies the default environment, then calls PointAtApi.
 * PointAtApi must come last, because reapplying the environment moves the clients away from the
 * fixture's API.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using FENDANIA.Common;
using FENDANIA.Models;
using Xunit;
using Constants = FENDANIA.Common.Constants;

namespace FENDANIA.Tests
{
    [Collection("app")]
    public class EnvironmentTests : IAsyncLifetime
    {
        readonly AppFixture app;

        public EnvironmentTests(AppFixture app)
        {
            this.app = app;
        }

        public Task InitializeAsync() => Task.CompletedTask;

        public async Task DisposeAsync()
        {
            await Storage.Invalidate("Env");
            await Helper.SetCurrentEnvirnment();
            app.PointAtApi();
        }

        [Fact]
        public async Task The_stored_environment_picks_the_addresses_and_the_payment_key()
        {
            // The expiry is set a day ahead so the stored value is still readable when
            // SetCurrentEnvirnment runs.
            await Storage.Insert("Env", Env.Dev, DateTimeOffset.Now.AddDays(1));
            await Helper.SetCurrentEnvirnment();

            Assert.Equal(Constants.API_URL_DEV, Repo.client.Options.BaseUrl.ToString());
            Assert.Equal(Constants.API_URL_DEV, Repo.publicClient.Options.BaseUrl.ToString());
            Assert.Equal(Constants.SLIDE_IMAGES_URL_DEV, Repo.SlideImagesPath);
            Assert.Equal(Constants.DEEP_LINK_BASE_URL_DEV, Helper.DeeplinkBaseUrl);
            Assert.Equal(Constants.PAYMENT_GATEWAY_API_KEY_DEV, Repo.PaymentGatewayApiKey);
            Assert.Equal(Env.Dev, app.EnvChanges.Last());

            // With no stored value, the environment falls back to Prod and the Prod addresses and
            // key.
            await Storage.Invalidate("Env");
            await Helper.SetCurrentEnvirnment();
            Assert.Equal(Constants.API_URL_PROD, Repo.client.Options.BaseUrl.ToString());
            Assert.Equal(Constants.PAYMENT_GATEWAY_API_KEY_PROD, Repo.PaymentGatewayApiKey);
            Assert.Equal(Env.Prod, app.EnvChanges.Last());
        }

        /// <summary>
        /// Taps the logo a given number of times while the typed answers feed the login and the
        /// environment prompts. The tap count carries over between calls, which is why Tap(10)
        /// followed by Tap(1) reaches the eleventh tap.
        /// </summary>
        static Task<string> Tap(int times, params string[] typed) => Terminal.Output(() =>
        {
            for (int i = 0; i < times; i++)
                Helper.SetEnvirnmentForAdmin();
        }, typed);

        [Fact]
        public async Task The_eleventh_logo_tap_opens_the_admin_login_and_the_sixth_failure_locks_it()
        {
            Assert.DoesNotContain("[login]", await Tap(10));
            // The three answers are the user name, the password and the environment picked in the
            // sheet. Choosing "QA" is expected to store Env.QA and repoint the client.
            var output = await Tap(1, "admin", Constants.ADMIN_PASSWORD, "QA");
            Assert.Contains("[login] Please enter admin credentials", output);
            Assert.Contains("[sheet] Pick an environment", output);
            Assert.True(Helper.IsAdmin);
            Assert.Equal(Env.QA, Helper.Env);
            Assert.Equal(Env.QA, await Storage.Get<Env>("Env"));
            Assert.Equal(Constants.API_URL_QA, Repo.client.Options.BaseUrl.ToString());

            // Each round needs 11 taps again, so the count restarts after each login prompt. Each
            // of the first five wrong passwords gives the invalid-credentials alert.
            for (int failure = 1; failure <= 5; failure++)
                Assert.Contains("[alert] : Invalid username or password, Please try again", await Tap(11, "admin", "wrong"));

            // On the sixth round the prompt still appears but no error alert follows. After that,
            // even the right password gets no prompt at all.
            output = await Tap(11, "admin", "wrong");
            Assert.Contains("[login]", output);
            Assert.DoesNotContain("Invalid username or password", output);
            Assert.DoesNotContain("[login]", await Tap(11, "admin", Constants.ADMIN_PASSWORD, "Production"));
        }
    }
}
