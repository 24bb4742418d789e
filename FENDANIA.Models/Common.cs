/*
 * Static helpers that share no state: relative-time text, a generated avatar link, truncation at a
 * word boundary, and scaling of a distance by a unit factor. Each method works on its arguments
 * alone.
 */
using System;

namespace FENDANIA.Models
{
    public static class Common
    {
        /// <summary>
        /// Relative time in short ("s", the default) or long ("l") form; a null input returns "".
        /// Future dates are placed in a range and counted by their distance from now.
        /// </summary>
        public static string TimeAgo(DateTime? datetime, string format = "s")
        {
            if (!datetime.HasValue)
                return "";

            string result;
            // Round-trips the value through the current culture's text form, which drops fractions
            // of a second.
            DateTime date = DateTime.Parse(datetime.ToString());
            // The result is compared with local DateTime.Now, so the input is expected in local
            // time.
            TimeSpan timeSpan = new TimeSpan(DateTime.Now.Ticks - date.Ticks).Duration();
            double delta = timeSpan.TotalSeconds;

            // Below a minute the Seconds part is shown; the long form says "Just Now" under 5 s,
            // e.g. 3 s gives "Just Now" long and "3 s ago" short.
            if (delta < 60)
            {
                result = format == "l" ? timeSpan.Seconds < 5 ? "Just Now" : timeSpan.Seconds.ToString() + " seconds ago" :
                    timeSpan.Seconds == 1 ? "1 s ago" : timeSpan.Seconds.ToString() + " s ago";
            }
            else if (delta < 120)
            {
                result = format == "l" ? "a minute ago" : "1 m ago";
            }
            else if (delta < 2700) // 45 * 60
            {
                // Covers 2 up to 45 minutes using the Minutes part, e.g. 600 s gives "10 m ago".
                result = format == "l" ? timeSpan.Minutes.ToString() + " minutes ago" : timeSpan.Minutes.ToString() + " m ago";
            }
            else if (delta < 7200) // 2 * 60 * 60
            {
                // Everything from 45 minutes to just under 2 hours reads as one hour, e.g. 100
                // minutes gives "1 h ago".
                result = format == "l" ? "an hour ago" : "1 h ago";
            }
            else if (delta < 86400) // 24 * 60 * 60
            {
                // Uses the Hours part, e.g. 5 h 30 m gives "5 hours ago".
                result = format == "l" ? timeSpan.Hours.ToString() + " hours ago" : timeSpan.Hours.ToString() + " h ago";
            }
            else if (delta < 172800) // 48 * 60 * 60
            {
                // From 24 to 48 hours this short text is returned in both formats.
                result = "1 d ago";
            }
            else if (delta < 2592000) // 30 * 24 * 60 * 60
            {
                // Uses the Days part, e.g. 10 days gives "10 d ago".
                result = format == "l" ? timeSpan.Days.ToString() + " days ago" : timeSpan.Days.ToString() + " d ago";
            }
            else if (delta < 31104000) // 12 * 30 * 24 * 60 * 60
            {
                // Months are days divided by 30, rounded down, for spans of 30 to 359 days; a
                // value of 1 reads "one month ago", e.g. 75 days gives 2.
                int months = Convert.ToInt32(Math.Floor((double)timeSpan.Days / 30));
                result = format == "l" ? months <= 1 ? "one month ago" : months.ToString() + " months ago" :
                    months <= 1 ? "1 mo ago" : months.ToString() + " mo ago";
            }
            else
            {
                // Years are days divided by 365, rounded down; at 360 to 364 days this is 0, which
                // the <= 1 check still shows as one year, e.g. 800 days gives 2.
                int years = Convert.ToInt32(Math.Floor((double)timeSpan.Days / 365));
                result = format == "l" ? years <= 1 ? "one year ago" : years.ToString() + " years ago" :
                    years <= 1 ? "1 y ago" : years.ToString() + " y ago";
            }

            return result;
        }

        /// <summary>
        /// Builds a link to a generated avatar from the name; blank input gives null. The name is
        /// URL-encoded, spaces as "+".
        /// </summary>
        public static string GetAvatarUrl(string name = null)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;

            // Trimming before encoding keeps outer spaces out of the link, e.g. " Ann Lee "
            // becomes "Ann+Lee".
            name = System.Net.WebUtility.UrlEncode(name.Trim());

            return "https://ui-avatars.com/api/?uppercase=true&name=" + name + "&bold=true&rounded=true&background=random&size=128&color=fff";
        }

        /// <summary>
        /// Shortens non-null text to at most maxLength characters, cutting back to the last space
        /// before adding the ellipsis.
        /// </summary>
        public static string WordEllipsis(string text, int maxLength, string ellipsis = "...")
        {
            string result;

            // Text within the limit returns unchanged; when the limit leaves no room beyond the
            // ellipsis, only its first maxLength characters return, e.g. 2 gives "..".
            if (text.Length <= maxLength)
                result = text;
            else if (maxLength <= ellipsis.Length)
                result = ellipsis.Substring(0, maxLength);
            else
            {
                // Reserves room for the ellipsis, e.g. a limit of 20 keeps 17 characters before
                // the word cut.
                result = text.Substring(0, maxLength - ellipsis.Length);

                int lastSpace = result.LastIndexOf(' ');
                // With no space the cut falls at 0, so one long word becomes only the ellipsis,
                // e.g. "Extraordinary" with 8 gives "...".
                if (lastSpace < 0)
                    lastSpace = 0;

                // Drops trailing punctuation so it does not run into the ellipsis, e.g. "Fix the
                // roof, now please" with 20 becomes "Fix the roof...".
                result = result.Substring(0, lastSpace).Trim(new char[] { '.', ',', '!', '?' }) + ellipsis;
            }

            return result;
        }

        public static int ConvertDistance(double distance, string unit)
        {
            // Any unit other than "km" or "mi" (case ignored) gives 0; unit must not be null.
            if (unit.ToLower() == "km" || unit.ToLower() == "mi")
            {
                // Multiplies "km" by 0.621371 and "mi" by 1.60934, then rounds half to even, e.g.
                // 10 km gives 6 and 10 mi gives 16.
                return (int)Math.Round(distance * (unit.ToLower() == "km" ? 0.621371 : 1.60934));
            }

            return 0;
        }
    }
}
