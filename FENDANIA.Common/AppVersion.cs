/*
 * Parses dot-separated version strings into integer major, minor and patch parts and orders
 * versions by those parts in turn.
 */
using System;

namespace FENDANIA.Common
{
    public class AppVersion : IComparable<AppVersion>
    {
        public int Major { get; }
        public int Minor { get; }
        public int Patch { get; }
        public AppVersion(string versionString)
        {
            var components = versionString.Split('.');

            // With fewer than two parts nothing is set, so "5" becomes 0.0.0; any parts after the
            // third are ignored.
            if (components.Length >= 2)
            {
                Major = int.Parse(components[0]);
                Minor = int.Parse(components[1]);
            }

            if (components.Length >= 3)
            {
                Patch = int.Parse(components[2]);
            }
        }

        public int CompareTo(AppVersion other)
        {
            if (this == other) { return 0; }
            // Any version ranks above null.
            if (other == null) { return 1; }

            // we're older
            if (Major < other.Major || (Major == other.Major && Minor < other.Minor))
            {
                return -1;
            }

            // Major and minor match here, so patch decides: 2.3.1 against 2.3.4 gives -1.
            if (Major == other.Major && Minor == other.Minor)
            {
                return Patch.CompareTo(other.Patch);
            }

            return 1;
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", Major, Minor, Patch);
        }
    }
}
