/*
 * Checks how AppVersion parses a dotted string and orders versions. Only the first three parts are
 * kept. A missing patch compares as 0, while a lone part leaves the whole version at 0.0.0. Parts
 * compare as numbers, major first, then minor, then patch.
 */
using FENDANIA.Common;
using Xunit;

namespace FENDANIA.Tests
{
    public class AppVersionTests
    {
        [Fact]
        public void A_version_is_parsed_and_printed()
        {
            Assert.Equal("3.14.2", new AppVersion("3.14.2.9").ToString());
            Assert.Equal("0.0.0", new AppVersion("7").ToString());
        }

        /// <summary>
        /// The comparison is numeric, so "1.2.3" sorts before "1.10.0" because 2 &lt; 10, even
        /// though "2" sorts after "1" as text.
        /// </summary>
        [Theory]
        [InlineData("1.2.3", "1.10.0", -1)]
        [InlineData("1.2.3", "2.0.0", -1)]
        [InlineData("1.2.3", "1.2.4", -1)]
        [InlineData("1.2.3", "1.2.3", 0)]
        [InlineData("1.2", "1.2.0", 0)]
        [InlineData("2.0.0", "1.9.9", 1)]
        [InlineData("1.3.0", "1.2.9", 1)]
        public void Versions_compare_by_major_then_minor_then_patch(string version, string other, int order)
        {
            Assert.Equal(order, new AppVersion(version).CompareTo(new AppVersion(other)));
            // Any version sorts after null: CompareTo(null) is 1 for every case.
            Assert.Equal(1, new AppVersion(version).CompareTo(null));
        }
    }
}
