/*
 * Reads from the user preference table the distinct preference keys that have rows, either across
 * all sections or within one. Each result is a set of trimmed keys compared without regard to
 * case.
 */
using System;
using ZenreTix.Data;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Lists
{
    class UsedPrefKeysUtils
    {
        internal static HashSet<string> GetUsedPrefKeys()
        {
            var all = S.NewSelect<ZenreTix.CRM.Data.UserPreferenceTableInfo>();
            all.IsDistinct = true;
            var records = all.Records(t => t.Prefkey);
            // Keys are trimmed before they go into the set, so "Key " and "key" become one entry.
            return records.Select(r => r.Table.Prefkey[r].Trim()).ToHashSet(StringComparer.OrdinalIgnoreCase);
        }

        internal static HashSet<string> GetUsedPrefKeysInSection(string section)
        {
            // Same as GetUsedPrefKeys, but only rows whose section equals the given name are read.
            var all = S.NewSelect<ZenreTix.CRM.Data.UserPreferenceTableInfo>(t => t.Prefsection.Equal(section));
            all.IsDistinct = true;
            var records = all.Records(t => t.Prefkey);
            return records.Select(r => r.Table.Prefkey[r].Trim()).ToHashSet(StringComparer.OrdinalIgnoreCase);
        }
    }
}
