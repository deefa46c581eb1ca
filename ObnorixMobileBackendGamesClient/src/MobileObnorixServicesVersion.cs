/*
 * Parses and prints service API versions made of a major and an optional minor number, with an
 * optional leading "v". FromString and Format round-trip except that a zero minor is dropped:
 * "v3.0" parses to 3 and 0 and formats back as "v3".
 */
namespace Obnorix.Mobile.Backend.Games.Client
{
    using System;
    using System.Globalization;

    /// <summary>
    /// A service API version such as "v2" or "v3.1": "v" and the minor part are optional.
    /// </summary>
    public class MobileObnorixServicesVersion
    {
        public MobileObnorixServicesVersion(int major, int minor)
        {
            Major = major;
            Minor = minor;
        }

        public int Major { get; private set; }

        public int Minor { get; private set; }

        public static MobileObnorixServicesVersion FromString(string version)
        {
            if (string.IsNullOrWhiteSpace(version))
            {
                throw new ArgumentException("Version is empty", nameof(version));
            }

            // Any run of leading "v" or "V" is stripped. Text that is not a number, such as a bare
            // "v", makes int.Parse throw FormatException, and parts after the second, as in
            // "2.1.5", are ignored.
            var text = version.Trim().TrimStart('v', 'V');
            var parts = text.Split('.');
            var major = int.Parse(parts[0], CultureInfo.InvariantCulture);
            var minor = parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : 0;
            return new MobileObnorixServicesVersion(major, minor);
        }

        public string Format()
        {
            return Minor == 0 ? string.Format(CultureInfo.InvariantCulture, "v{0}", Major)
                : string.Format(CultureInfo.InvariantCulture, "v{0}.{1}", Major, Minor);
        }

        public override string ToString()
        {
            return Format();
        }
    }
}
