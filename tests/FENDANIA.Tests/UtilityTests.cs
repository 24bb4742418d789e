/*
 * Pins down the formatting and validation helpers in Utility with concrete inputs and expected
 * outputs. Formatting covers spacing of joined words, 12-hour times, rounding up to an interval,
 * phone patterns, title case, month labels and device-info JSON. Validation covers addresses,
 * including each country's postal format and the order in which fields are checked, and the email
 * pattern. The last test shows how Utility.LastNotificationArrived changes the refresh-timing
 * rule.
 */
using System;
using FENDANIA.Common;
using FENDANIA.Models;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xunit;

namespace FENDANIA.Tests
{
    [Collection("app")]
    public class UtilityTests
    {
        [Fact]
        public void Utility_formats_sentences_times_phones_titles_months_and_device_info()
        {
            // A run of capitals stays together as one word, while passing false leaves this input
            // without added spaces.
            Assert.Equal("Job Posted In HTML Page", Utility.AddSpacesToSentence("JobPostedInHTMLPage"));
            Assert.Equal("HTMLPage", Utility.AddSpacesToSentence("HTMLPage", false));
            // Hour 0 shows as 12 AM, hour 12 as 12 PM, and hour 13 as 1 PM.
            Assert.Equal(("12:05 AM", "12:30 PM", "1:00 PM", "11:59 AM"), (Utility.TwelveHourView(0, 5), Utility.TwelveHourView(12, 30), Utility.TwelveHourView(13, 0), Utility.TwelveHourView(11, 59)));
            // 10:01 rounds up to the next 15-minute mark, 10:15, and a time already on a mark
            // stays as it is.
            Assert.Equal(new DateTime(2026, 5, 1, 10, 15, 0), Utility.RoundUp(new DateTime(2026, 5, 1, 10, 1, 0), TimeSpan.FromMinutes(15)));
            Assert.Equal(new DateTime(2026, 5, 1, 10, 15, 0), Utility.RoundUp(new DateTime(2026, 5, 1, 10, 15, 0), TimeSpan.FromMinutes(15)));
            Assert.Equal("(613) 555-0199", Utility.ConvertPhonePattern("613.555.0199"));
            // With a leading 1 the number no longer fits the pattern and is rejected.
            Assert.Equal("Invalid phone number", Utility.ConvertPhonePattern("1 613 555 0199"));
            // Words already written in capitals keep their case.
            Assert.Equal("Roof And Deck NOW", Utility.ToTitleCase("roof and deck NOW"));
            // 12 months is reported as one year, and a count of 1 takes the singular unit.
            Assert.Equal((("1", "year"), ("1", "month"), ("6", "months")), (Utility.GetMonthInfo("12"), Utility.GetMonthInfo("1"), Utility.GetMonthInfo("6")));

            var device = JsonConvert.DeserializeObject<DeviceInformation>(Utility.GetDeviceInfo());
            // In the test host the reported source is "Other".
            Assert.Equal(("Other", AppInfo.VersionString, DeviceInfo.Name), (device.Source, device.AppVersion, device.Name));
        }

        /// <summary>
        /// Builds an otherwise valid Ottawa address, so each case changes only the country and
        /// postal code.
        /// </summary>
        static Address Address(string countryCode, string postalCode) => new Address
        {
            StreetNumber = "12",
            StreetAddress = "Main St",
            City = "Ottawa",
            PostalCode = postalCode,
            Province = new ProvinceViewModel { ProvinceCode = "ON", CountryCode = countryCode }
        };

        [Fact]
        public void Addresses_and_emails_are_checked()
        {
            Assert.Equal((true, ""), Utility.ValidateAddress(Address("CA", "K1A 0B1")));
            Assert.Equal((false, "Invalid street number."), Utility.ValidateAddress(new Address { StreetNumber = "#12" }));
            // The pattern accepts the longer domain and rejects the two-part one.
            Assert.Matches(Utility.ValidEmailRegex, "casey.client@mail.example.com");
            Assert.DoesNotMatch(Utility.ValidEmailRegex, "casey.client@mail.example");
        }

        [Theory]
        [InlineData("CA", "K1A0B1", "")]
        [InlineData("CA", "12345", "Invalid postal code")]
        [InlineData("US", "12345-6789", "")]
        [InlineData("US", "K1A 0B1", "Invalid zip code")]
        [InlineData("MX", "", "Invalid postal code")]
        public void Postal_codes_follow_the_countrys_format(string countryCode, string postalCode, string message)
        {
            // A valid result carries an empty message, so the expected flag is derived from the
            // message.
            Assert.Equal((message == "", message), Utility.ValidateAddress(Address(countryCode, postalCode)));
        }

        [Fact]
        public void Address_fields_are_checked_in_order()
        {
            // Each field is broken alone and then restored, which shows which field's message is
            // reported.
            var address = Address("CA", "K1A 0B1");
            address.StreetAddress = "Main St #4";
            Assert.Equal("Invalid street address.", Utility.ValidateAddress(address).message);
            address.StreetAddress = "Main St";
            address.City = "Ottawa 2";
            Assert.Equal("Invalid city name.", Utility.ValidateAddress(address).message);
            // Accents and hyphens are accepted in a city name, while digits are not.
            address.City = "Trois-Rivières";
            Assert.Equal((true, ""), Utility.ValidateAddress(address));
            address.Province.ProvinceCode = "";
            Assert.Equal("Please select a Province/State", Utility.ValidateAddress(address).message);
        }

        [Fact]
        public void A_refresh_is_due_outside_the_buffer_or_after_a_recent_notification()
        {
            Utility.LastNotificationArrived = DateTime.Now.AddHours(-1);
            // With the last notification an hour ago, a refresh 30 seconds back is due and one 5
            // seconds back is not, for a buffer argument of 2.
            Assert.True(Utility.GetLastRefreshed(DateTime.Now.AddSeconds(-30), 2));
            Assert.False(Utility.GetLastRefreshed(DateTime.Now.AddSeconds(-5), 2));

            Utility.LastNotificationArrived = DateTime.Now.AddSeconds(-3);
            // A notification that arrived after the last refresh makes a refresh due even inside
            // the buffer.
            Assert.True(Utility.GetLastRefreshed(DateTime.Now.AddSeconds(-5), 2));
        }
    }
}
