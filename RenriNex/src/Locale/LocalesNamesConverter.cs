/*
 * Strips region suffixes from locale names when any entry has a hyphenated name. A null, empty or
 * all-plain list is returned unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Objects.Models;

namespace RenriNex.Locale
{
    public static class LocalesNamesConverter
    {
        public static List<LocaleData> Convert(List<LocaleData> existing)
        {
            if (existing == null || !existing.Any())
            {
                return existing;
            }

            var regional = existing.FirstOrDefault(el => el.Name?.Contains("-") ?? false);

            if (regional == null)
            {
                return existing;
            }

            var result = new List<LocaleData>();
            foreach (var item in existing)
            {
                // Everything from the first hyphen on is dropped, so "en-US" becomes "en" and "fr"
                // stays "fr". Two regions of one language give duplicate entries, and the copies
                // carry only Name and the three app-name fields.
                var name = item.Name.Split('-').FirstOrDefault();
                result.Add(new LocaleData()
                {
                    Name = name,
                    AndroidActivityName = item.AndroidActivityName,
                    AndroidAppName = item.AndroidAppName,
                    IosAppName = item.IosAppName,
                });
            }

            return result;
        }

    }
}
