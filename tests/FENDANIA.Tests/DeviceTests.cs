/*
 * Checks the device-facing helpers: sharing, mail, the browser and dialogs. Their effects appear
 * as tagged console lines captured by Terminal.Output. The strings passed after the action are
 * read in order as the answers to prompts. The shared App.AppRunningInBackground flag is restored
 * in finally.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using FENDANIA.Common;
using FENDANIA.Models;
using Xunit;

namespace FENDANIA.Tests
{
    [Collection("app")]
    public class DeviceTests
    {
        [Fact]
        public async Task A_job_is_shared_with_its_deep_link()
        {
            // The shared text combines the title and city with Helper.DeeplinkBaseUrl +
            // "/jobs/job/" + JobGuid. Here that gives ".../jobs/job/4f1c".
            var job = new JobViewModel { Title = "Fix the deck", JobAddress = new Address { City = "Ottawa" }, JobGuid = "4f1c" };
            var output = await Terminal.Output(() => SharePlugin.ShareJob(job));

            Assert.Contains("[share] Hey, check out this job on Quote It!", output);
            Assert.Contains($"Fix the deck in Ottawa.\n{Helper.DeeplinkBaseUrl}/jobs/job/4f1c", output);
            // A null job shares nothing and prints no output.
            Assert.Empty(await Terminal.Output(() => SharePlugin.ShareJob(null)));
        }

        [Fact]
        public async Task Mail_is_composed_and_web_pages_are_opened()
        {
            var output = await Terminal.Output(async () =>
            {
                await Helper.SendEmail("Support", "The app froze.", new List<string> { "support@helpdesk.example" });
                await Utility.ShowWebPage("https://help.service.example/terms");
            });

            // The mail line lists the recipient and the subject; the body is printed separately.
            Assert.Contains("[mail] to support@helpdesk.example: Support", output);
            Assert.Contains("The app froze.", output);
            Assert.Contains("[browser] https://help.service.example/terms", output);
        }

        [Fact]
        public async Task Dialogs_show_toasts_loading_alerts_confirmations_and_sheets()
        {
            var alerts = 0;
            var picked = "";
            var confirmed = false;
            // The typed answers are used in order. "Ok" matches the confirm's OK label, so Confirm
            // returns true. "2" picks the second sheet entry, counting from 1, so the result is
            // "Nearest".
            var output = await Terminal.Output(async () =>
            {
                "Saved".Toast();
                // Loading returns a disposable handle, which is disposed at once here.
                Dialogs.Loading("Loading jobs").Dispose();
                "Quote sent".Alert("Done", null, () => alerts++);
                confirmed = await Dialogs.Confirm("Delete the job?", "Delete", "Ok", "Cancel");
                var sheet = new ActionSheetConfig { Title = "Sort by" };
                sheet.Add("Newest", () => picked = "Newest");
                sheet.Add("Nearest", () => picked = "Nearest");
                Dialogs.ActionSheet(sheet);
            }, "Ok", "2");

            Assert.Contains("[toast] Saved", output);
            Assert.Contains("[loading] Loading jobs", output);
            Assert.Contains("[alert] Done: Quote sent", output);
            Assert.True(confirmed);
            Assert.Equal("Nearest", picked);
            Assert.Equal(1, alerts);

            App.AppRunningInBackground = true;
            try
            {
                // In the background the alert prints nothing, yet its callback still runs, so
                // alerts moves from 1 to 2.
                Assert.DoesNotContain("Hidden", await Terminal.Output(() => "Hidden".Alert(null, null, () => alerts++)));
                Assert.Equal(2, alerts);
            }
            finally
            {
                App.AppRunningInBackground = false;
            }
        }
    }
}
