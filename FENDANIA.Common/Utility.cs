/*
 * Provides shared helpers for the app's screens: static flags and option lists, a set of settable
 * observable streams, and stateless methods for text formatting, time rounding, device and browser
 * calls, and input validation. The four message and name checks each lower-case the input, split
 * it on spaces and load word lists from CachedData.ProhibitedWords. Those that show feedback pass
 * a message to Dialogs.Toast and return false, and any exception also gives false.
 * GetLastRefreshed is the only method that reads shared state here: it compares the clock against
 * LastNotificationArrived, which callers must set when a notification comes in.
 */
using Acr.UserDialogs;
using Humanizer;
using Newtonsoft.Json;
using FENDANIA.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reactive.Subjects;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace FENDANIA.Common
{
    /// <summary>
    /// Holds only static members, so every flag, list and stream below is one app-wide instance
    /// shared by every caller.
    /// </summary>
    public static class Utility
    {
        public static bool NewSignUp { get; set; } = false;
        public static bool FromSuccessPage { get; set; } = false;
        /// <summary>
        /// Starts as DateTime.MinValue until assigned, so GetLastRefreshed treats a notification as
        /// long past until a caller stores a real arrival time.
        /// </summary>
        public static DateTime LastNotificationArrived { get; set; }

        /// <summary>
        /// Public mutable lists, so a change made by one caller is seen by every later reader.
        /// </summary>
        public static List<string> InPersonQuoteOptions = new List<string>
        {
            "I'd like to see the job in greater details",
            "I have questions about this job",
            "I would like to take some measurements"
        };

        public static List<string> SubmitReportOptions = new List<string>
        {
            "Spam",
            "Offensive Content",
            "Harassment"
        };

        #region reactive events

        /// <summary>
        /// Each stream is a plain settable property with no backing subject here, so it stays null
        /// until some caller assigns it, and subscribers must not run before that.
        /// </summary>
        public static IObservable<int> ObsrReloadJobsList { get; set; }
        public static IObservable<bool> ObsrUpdateChatsList { get; set; }
        public static IObservable<bool> ObsrUpdateMyLeadsList { get; set; }
        public static IObservable<bool> ObsrUpdateDashboardJobs { get; set; }
        public static IObservable<bool> ObsrUpdateDashboardQuotes { get; set; }
        public static IObservable<bool> ObsrUpdateAlertsList { get; set; }
        public static IObservable<bool> ObsrLogOutUser { get; set; }
        public static IObservable<bool> ObsrShowFooter { get; set; }
        public static IObservable<Tuple<Exception, Dictionary<string, string>>> ObsrReportError { get; set; }
        public static IObservable<List<FavoriteViewModel>> ObsrUpdateLeadsListOnDelete { get; set; }
        public static IObservable<int> ObsrUpdateJobDetail { get; set; }
        public static IObservable<int> ObsrUpdateQuoteJobDetail { get; set; }
        public static IObservable<int> ObsrUpdateQuoteDetail { get; set; }
        public static IObservable<QuoteDetailViewModel> ObsrQuoteDetailUpdated { get; set; }
        public static IObservable<int> ObsrUpdateMessagesList { get; set; }
        public static IObservable<int> ObsrUpdateAnswersList { get; set; }
        public static IObservable<int> ObsrUpdateQuotesList { get; set; }
        public static IObservable<bool> ObsrUpdateMyWallet { get; set; }
        public static IObservable<bool> ObsrUpdateMyTransactionsList { get; set; }
        public static IObservable<bool> ObsrUpdateMyReceiptsList { get; set; }
        public static IObservable<int> ObsrUpdateArchiveJobDeail { get; set; }
        public static IObservable<bool> ObsrUpdateBadgesList { get; set; }
        public static IObservable<bool> ObsrUpdateUserProfile { get; set; }
        public static IObservable<bool>  ObsrUpdateNotifications { get; set; }
        public static IObservable<bool> ObsrUpdateReviewsList { get; set; }
        public static IObservable<bool> ObsrUpdateJobsOnMap { get; set; }

        public static IObservable<bool> ObsrUpdateSPCompletedJobs { get; set; }
        public static IObservable<int> ObsrScheduleServicePage { get; set; }
        public static IObservable<bool> ObsrUpdateManageCards { get; set; }
        public static IObservable<MyWallet> ObsrUpdateUserSubscription { get; set; }
        public static IObservable<bool> ObsrUpdateBillSummaryPage { get; set; }
        public static IObservable<MyWallet> ObsrCreditsUpdated { get; set; }
        public static IObservable<NotificationData> ObsrPaymentVerificationResult { get; set; }
        public static IObservable<string> ObsrCountryChanged { get; set; }
        public static IObservable<string> ObsrSelectedOption { get; set; }
        public static IObservable<IssueCodes> ObsrShowSupportPage { get; set; }
        public static IObservable<AccountStatus> ObsrShowAccountWindow { get; set; }
        public static IObservable<Question> ObsrSelectedQuestion { get; set; }
        public static IObservable<bool> ObsrCancelButtonDisplay { get; set; }
        public static IObservable<ProvinceViewModel> ObsrProvinceChanged { get; set; }
        public static IObservable<bool> ObsrRemoveCard { get; set; }
        public static IObservable<bool> ObsrNextSlide { get; set; }
        public static IObservable<Env> ObsrEnvChanged { get; set; }
        public static IObservable<OptionViewModel> SelectedOption { get; set; }
        public static IObservable<List<OptionViewModel>> SelectedOptions { get; set; }
        public static IObservable<bool> ObsrHideAd { get; set; }
        #endregion

        #region methods
        /// <summary>
        /// Inserts a space before a capital letter that follows a lowercase or non-space character,
        /// and with preserveAcronyms also before the last capital of a run of capitals that is
        /// followed by a lowercase letter; "MyHTMLPage" becomes "My HTML Page", or "My HTMLPage"
        /// when preserveAcronyms is false.
        /// </summary>
        public static string AddSpacesToSentence(string text, bool preserveAcronyms = true)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            // The capacity of twice the input length covers the worst case of one inserted space
            // per character.
            StringBuilder newText = new StringBuilder(text.Length * 2);
            // The first character is copied as is, because it has no predecessor to test.
            newText.Append(text[0]);
            for (int i = 1; i < text.Length; i++)
            {
                if (char.IsUpper(text[i]))
                {
                    // The check on text[i - 1] != ' ' stops a second space after one that is
                    // already there, and i < text.Length - 1 keeps text[i + 1] inside the string
                    // when the last character is a capital.
                    if (((text[i - 1] != ' ') && !char.IsUpper(text[i - 1])) ||
                        (preserveAcronyms && char.IsUpper(text[i - 1]) &&
                         (i < text.Length - 1) && !char.IsUpper(text[i + 1])))
                        newText.Append(' ');
                }
                newText.Append(text[i]);
            }
            return newText.ToString();
        }
        /// <summary>
        /// Converts a 24-hour clock value to 12-hour text: hour 0 becomes "12 AM", 12 stays "12
        /// PM", and 13 to 23 lose twelve, so (13, 5) gives "1:05 PM". Minutes get a leading zero
        /// below ten, but the hour never does.
        /// </summary>
        public static string TwelveHourView(int hour, int minutes)
        {
            string format = "";
            if (hour == 0)
            {
                hour = 12;
                format = "AM";
            }
            else if (hour < 12)
            {
                format = "AM";
            }
            else if (hour == 12)
            {
                format = "PM";
            }
            else
            {
                hour -= 12;
                format = "PM";
            }

            string min = minutes < 10 ? "0" + minutes.ToString() : minutes.ToString();
            return string.Format("{0}:{1} {2}", hour, min, format);
        }
        /// <summary>
        /// Rounds a time up to the next multiple of d measured in ticks from DateTime's zero point;
        /// adding d.Ticks - 1 before the integer division makes it a ceiling, so 10:07 with 15
        /// minutes gives 10:15 while 10:15 stays 10:15. The Kind of dt is kept, and a zero d throws
        /// DivideByZeroException.
        /// </summary>
        public static DateTime RoundUp(DateTime dt, TimeSpan d)
        {
            return new DateTime((dt.Ticks + d.Ticks - 1) / d.Ticks * d.Ticks, dt.Kind);
        }
        /// <summary>
        /// Checks in a fixed order, and the first failing check decides the toast shown: profanity
        /// is always checked, then phone numbers, contact words and pricing words only when their
        /// flags disallow them. An empty message passes.
        /// </summary>
        public static async Task<bool> ApprovedMessage(string sendingMessage, bool contactWordsAllowed, bool pricingWordsAllowed, bool phoneNumbersAllowed = false)
        {
            try
            {
                if (string.IsNullOrEmpty(sendingMessage))
                    return true;

                var message = sendingMessage.ToLower();
                // Profanity and pricing words must equal a whole space-separated token, so "word,"
                // with its comma does not match "word", while contact words further down are
                // matched as substrings anywhere in the message.
                string[] messageWords = message.Split(' ');

                var prohibitedWords = await CachedData.ProhibitedWords();

                // When the loaded word list or its profanity list is null, this check is skipped
                // and the message can still pass.
                if (prohibitedWords?.ProfanityWords != null && prohibitedWords.ProfanityWords.Any(x => messageWords.Contains(x)))
                {
                    prohibitedWords = await CachedData.ProhibitedWords();
                    var profanityWords = prohibitedWords?.ProfanityWords?.Where(x => messageWords.Contains(x));
                    Dialogs.Toast($"Please remove following inappropriate words: {string.Join(",", profanityWords)}");
                    return false;
                }

                if (!phoneNumbersAllowed)
                {
                    // Counts every digit in the whole message rather than a consecutive run, so "3
                    // rooms, 2 doors, 12345 sq" holds eight digits and passes, while ten scattered
                    // digits are refused.
                    if (Regex.Replace(message, "[^0-9]", "")?.Length > 9)
                    {
                        Dialogs.Toast("You cannot enter phone number here.");
                        return false;
                    }
                }

                prohibitedWords = await CachedData.ProhibitedWords();

                if (!contactWordsAllowed)
                {
                    if (prohibitedWords?.ContactWords != null && prohibitedWords.ContactWords.Any(x => message.Contains(x)))
                    {
                        Dialogs.Toast("Please do not provide contact information, website or email here.");
                        return false;
                    }
                }

                if (!pricingWordsAllowed)
                {
                    if (prohibitedWords?.PricingWords != null && prohibitedWords.PricingWords.Any(x => messageWords.Contains(x)))
                    {
                        var pricingWords = prohibitedWords?.PricingWords?.Where(x => messageWords.Contains(x));
                        Dialogs.Toast($"Please remove following pricing words: {string.Join(",", pricingWords)}");
                        return false;
                    }
                }

                return true;
            }
            catch (Exception)
            {
                // Any failure, including an error while loading the word lists, rejects the
                // message instead of letting it through.
                return false;
            }
        }
        /// <summary>
        /// Runs only the whole-token profanity check of ApprovedMessage, with the same toast, so
        /// phone numbers, contact words and pricing words are allowed.
        /// </summary>
        public static async Task<bool> ApprovedMessageForProfanity(string sendingMessage)
        {
            try
            {
                if (string.IsNullOrEmpty(sendingMessage))
                    return true;

                string message = sendingMessage.ToLower();
                string[] messageWords = message.Split(' ');

                var prohibitedWords = await CachedData.ProhibitedWords();

                if (prohibitedWords?.ProfanityWords != null && prohibitedWords.ProfanityWords.Any(x => messageWords.Contains(x)))
                {
                    var profanityWords = prohibitedWords?.ProfanityWords?.Where(x => messageWords.Contains(x));
                    Dialogs.Toast($"Please remove following inappropriate words: {string.Join(",", profanityWords)}");
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Applies the phone, contact and pricing checks of ApprovedMessage without the profanity
        /// check and without any toast, so the caller only learns pass or fail.
        /// </summary>
        public static async Task<bool> ApprovedMessageForAdminApproval(string sendingMessage, bool contactWordsAllowed, bool pricingWordsAllowed, bool phoneNumbersAllowed = false)
        {
            try
            {
                if (string.IsNullOrEmpty(sendingMessage))
                    return true;

                var message = sendingMessage.ToLower();
                string[] messageWords = message.Split(' ');

                // The digit count runs before the word lists are loaded, so a message with more
                // than nine digits is refused without loading them.
                if (!phoneNumbersAllowed)
                {
                    if (Regex.Replace(message, "[^0-9]", "")?.Length > 9)
                        return false;
                }

                var prohibitedWords = await CachedData.ProhibitedWords();

                if (!contactWordsAllowed)
                {
                    if (prohibitedWords?.ContactWords != null && prohibitedWords.ContactWords.Any(x => message.Contains(x)))
                    {
                        return false;
                    }
                }

                if (!pricingWordsAllowed)
                {
                    if (prohibitedWords?.PricingWords != null && prohibitedWords.PricingWords.Any(x => messageWords.Contains(x)))
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Validates a name with the profanity, phone and contact rules but no pricing rule;
        /// nameType starts each toast, so "First" shows "First name cannot contain a phone number".
        /// </summary>
        public static async Task<bool> ApprovedDisplayName(string displayName, string nameType, bool contactWordsAllowed, bool phoneNumbersAllowed = false)
        {
            try
            {
                if (string.IsNullOrEmpty(displayName))
                    return true;

                var name = displayName.ToLower();
                string[] nameWords = name.Split(' ');

                var prohibitedWords = await CachedData.ProhibitedWords();

                if (prohibitedWords?.ProfanityWords != null && prohibitedWords.ProfanityWords.Any(x => nameWords.Contains(x)))
                {
                    var profanityWords = prohibitedWords?.ProfanityWords?.Where(x => nameWords.Contains(x));
                    Dialogs.Toast($"{nameType} name cannot contain the words: {string.Join(",", profanityWords)}");
                    return false;
                }

                if (!phoneNumbersAllowed)
                {
                    if (Regex.Replace(name, "[^0-9]", "")?.Length > 9)
                    {
                        Dialogs.Toast($"{nameType} name cannot contain a phone number");
                        return false;
                    }
                }

                if (!contactWordsAllowed)
                {
                    if (prohibitedWords?.ContactWords != null && prohibitedWords.ContactWords.Any(x => name.Contains(x)))
                    {
                        Dialogs.Toast($"{nameType} name cannot contain website or email");
                        return false;
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Strips everything but digits and formats exactly ten of them as "(AAA) BBB-CCCC", so
        /// "416.555.0100" becomes "(416) 555-0100". Any other count, including eleven digits with a
        /// leading country code, gives "Invalid phone number", and a null input makes Regex.Replace
        /// throw.
        /// </summary>
        public static string ConvertPhonePattern(string phoneNumber)
        {
            phoneNumber = Regex.Replace(phoneNumber, "[^0-9]", "");
            if (string.IsNullOrEmpty(phoneNumber))
                return "Invalid phone number";

            if (phoneNumber.Length == 10)
                return "(" + phoneNumber.Substring(0, 3) + ") " + phoneNumber.Substring(3, 3) + "-" + phoneNumber.Substring(6, 4);
            else
                return "Invalid phone number";
        }

        /// <summary>
        /// Returns the device details as a JSON string built from the Xamarin.Essentials DeviceInfo
        /// and AppInfo values.
        /// </summary>
        public static string GetDeviceInfo(SigninProvider provider = SigninProvider.Other)
        {
            // Source holds the humanized name of the sign-in provider, for example Other becomes
            // "Other".
            return JsonConvert.SerializeObject(new DeviceInformation
            {
                Name = DeviceInfo.Name,
                DeviceType = DeviceInfo.DeviceType.ToString(),
                Idiom = DeviceInfo.Idiom.ToString(),
                Manufacturer = DeviceInfo.Manufacturer,
                Model = DeviceInfo.Model,
                OSVersion = DeviceInfo.VersionString,
                Platform = DeviceInfo.Platform.ToString(),
                AppVersion = AppInfo.VersionString,
                DeviceId = Helper.UniqueDeviceId,
                Source = provider.Humanize()
            });

        }

        /// <summary>
        /// Opens the page in the platform's preferred in-app or system browser, showing the title
        /// and tinting the toolbar with Constants.PrimaryColor parsed from its hex text.
        /// </summary>
        public static async Task ShowWebPage(string uri)
        {
            await Browser.OpenAsync(uri, new BrowserLaunchOptions
            {
                LaunchMode = BrowserLaunchMode.SystemPreferred,
                TitleMode = BrowserTitleMode.Show,
                PreferredToolbarColor = ColorConverters.FromHex($"{Constants.PrimaryColor}"),
                PreferredControlColor = Color.White
            });
        }

        /// <summary>
        /// Checks the fields in order and returns on the first failure, so only one message is
        /// reported at a time; address.Province must be set, because its properties are read
        /// without a null check.
        /// </summary>
        public static (bool validity, string message) ValidateAddress(Address address)
        {
            // Validate StreetNumber
            if (string.IsNullOrEmpty(address.StreetNumber) ||
                !Regex.IsMatch(address.StreetNumber, @"^[A-Za-z0-9()\/\s,-.]{1,12}$"))
            {
                return (false, "Invalid street number.");
            }

            // Validate StreetAddress
            if (string.IsNullOrEmpty(address.StreetAddress) ||
                !Regex.IsMatch(address.StreetAddress, @"^[\p{L}A-Za-z0-9\s.,'-]{1,225}$"))
            {
                return (false, "Invalid street address.");
            }

            // Validate City
            if (string.IsNullOrEmpty(address.City) ||
                !Regex.IsMatch(address.City, @"^[\p{L}\s.'-]{1,55}$"))
            {
                return (false, "Invalid city name.");
            }

            // Validate Province/State
            if (string.IsNullOrEmpty(address.Province.ProvinceCode))
            {
                return (false, "Please select a Province/State");
            }

            // Validate PostalCode based on country format
            if (string.IsNullOrEmpty(address.PostalCode) ||
                (address.Province.CountryCode == "CA" || address.Province.Country == "Canada") &&
                !Regex.IsMatch(address.PostalCode, @"^[a-zA-Z]\d[a-zA-Z]\s?\d[a-zA-Z]\d$")) // Canadian postal code format
            {
                return (false, "Invalid postal code");
            }
            // The empty case was already refused above, so this only requires US codes to be five
            // digits with an optional four-digit extension after a hyphen or space, such as
            // "12345-6789".
            if (string.IsNullOrEmpty(address.PostalCode) ||
                (address.Province.CountryCode == "US" || address.Province.Country == "United States") &&
                !Regex.IsMatch(address.PostalCode, @"^\d{5}(?:[-\s]\d{4})?$")) // US zip code format
            {
                return (false, "Invalid zip code");
            }


            // All validations passed
            return (true, string.Empty);
        }

        public static Regex ValidEmailRegex = new Regex(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");

        /// <summary>
        /// Returns true when the gap between LastRefreshed and now, in either direction, exceeds
        /// Constants.RefreshBuffer times BufferFactor seconds. Otherwise it returns true only when
        /// a notification arrived within that same window. With a 60-second window, a refresh 90 s
        /// ago gives true; a refresh 20 s ago gives true only if a notification came in the last 60
        /// s.
        /// </summary>
        public static bool GetLastRefreshed(DateTime LastRefreshed, double BufferFactor)
        {
            TimeSpan timeSpan = LastRefreshed - DateTime.Now;
            TimeSpan absoluteValue = timeSpan.Duration();
            if (absoluteValue.TotalSeconds > Constants.RefreshBuffer * BufferFactor)
            {
                return true;
            }
            else
            {
                timeSpan = LastNotificationArrived - DateTime.Now;
                absoluteValue = timeSpan.Duration();

                return absoluteValue.TotalSeconds < Constants.RefreshBuffer * BufferFactor;
            }

        }

        /// <summary>
        /// Uses a fixed en-US culture with user overrides off, so the result does not depend on
        /// device settings; TextInfo.ToTitleCase leaves words that are all capitals unchanged, and
        /// a null input throws.
        /// </summary>
        public static string ToTitleCase(string input)
        {
            return new System.Globalization.CultureInfo("en-US", false).TextInfo.ToTitleCase(input);
        }

        /// <summary>
        /// Matches six or more whole number words in a row, separated by spaces or hyphens, so
        /// "five five five one two three" is found while five words or written digits are not.
        /// </summary>
        public static bool ContainsSpelledOutPhoneNumber(string input)
        {
            // Regular expression pattern for 6 or more consecutive number words (case-insensitive)
            Regex regex = new Regex(@"(?:\b(?:zero|one|two|three|four|five|six|seven|eight|nine)\b\s*-*\s*){6,}", RegexOptions.IgnoreCase);
            return regex.IsMatch(input);
        }

        /// <summary>
        /// Turns a month count into display parts: "12" becomes ("1", "year"), "1" becomes ("1",
        /// "month"), and any other text such as "6" or "24" is returned as is with "months".
        /// </summary>
        public static (string monthCount, string monthType) GetMonthInfo(string monthCount)
        {
            string monthCountInfo = monthCount == "12" ? "1" : monthCount;
            string monthType = (monthCount == "1" ? "month" : (monthCount == "12") ? "year" : "months");
            return (monthCountInfo, monthType);
        }
        #endregion
    }
}
