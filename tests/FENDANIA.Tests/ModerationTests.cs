/*
 * Checks the app's text moderation against the server's word lists: whole-message approval, the
 * profanity and admin-approval checks on their own, business display names, and numbers spelled
 * out in words. Toasts are seen as "[toast]" lines in the captured terminal output. The theory
 * shows that the checks run in a fixed order and that only the first failing check shows a toast.
 */
using System.Threading.Tasks;
using FENDANIA.Common;
using Xunit;

namespace FENDANIA.Tests
{
    /// <summary>
    /// The "app" collection keeps these tests from running in parallel with the other app test
    /// classes, which share the same static helpers and fixture.
    /// </summary>
    [Collection("app")]
    public class ModerationTests
    {
        [Fact]
        public async Task Messages_and_names_are_checked_against_the_servers_word_lists()
        {
            Assert.True(await Utility.ApprovedMessage("Can you fix the roof next week", false, false));
            // The rejection reason is visible only as toast text, so the terminal output is
            // captured around the call.
            var output = await Terminal.Output(async () => Assert.False(await Utility.ApprovedMessage("what a damn mess", true, true)));
            Assert.Contains("[toast] Please remove following inappropriate words: damn", output);

            Assert.False(await Utility.ApprovedMessageForProfanity("a crap job"));
            Assert.True(await Utility.ApprovedMessageForProfanity("pay cash"));
            // The admin-approval check judges different words than the profanity check: the phrase
            // that just passed the profanity check fails here, and a profane phrase passes with
            // these flags.
            Assert.False(await Utility.ApprovedMessageForAdminApproval("pay cash", true, false));
            Assert.True(await Utility.ApprovedMessageForAdminApproval("a damn fine job", true, true));

            output = await Terminal.Output(async () => Assert.False(await Utility.ApprovedDisplayName("bob at gmail", "Business", false)));
            Assert.Contains("[toast] Business name cannot contain website or email", output);
            Assert.True(await Utility.ApprovedDisplayName("Bob's Roofing", "Business", false));

            // A run of digit words counts as a phone number, but scattered number words in
            // ordinary text do not.
            Assert.True(Utility.ContainsSpelledOutPhoneNumber("call six one three five five five"));
            Assert.False(Utility.ContainsSpelledOutPhoneNumber("one or two days"));
        }

        [Theory]
        [InlineData("damn call 613 555 0199", false, "inappropriate words: damn")]
        [InlineData("call 613 555 0199 at gmail", false, "You cannot enter phone number here.")]
        [InlineData("call 613 555 0199", true, null)]
        [InlineData("mail me at gmail for a cheap price", false, "Please do not provide contact information")]
        [InlineData("a cheap price", false, "Please remove following pricing words: cheap")]
        public async Task The_first_failing_check_alone_shows_its_toast(string message, bool phoneNumbersAllowed, string toast)
        {
            var approved = true;
            // approved is assigned inside the captured lambda, so it is read only after Output has
            // awaited the action.
            var output = await Terminal.Output(async () => approved = await Utility.ApprovedMessage(message, false, false, phoneNumbersAllowed));

            // A row with no toast expects approval: the third row passes only because
            // phoneNumbersAllowed is true.
            Assert.Equal(toast == null, approved);
            if (toast != null)
                Assert.Contains(toast, output);
            // Splitting on the marker gives one piece more than the number of toasts, so at most
            // two pieces means at most one toast, and later checks stay silent after the first
            // failure.
            Assert.True(output.Split("[toast]").Length <= 2);
        }
    }
}
