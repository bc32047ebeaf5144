/*
 * Reads the distinct preference keys stored in the user preference table, trimmed and collected
 * into case-insensitive sets, either across all sections or within one section.
 */
using System;
using System.Linq;
using System.Linq.SupportForNetstandard2_0;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.Util
{
	public class UsedPrefKeysUtils
	{
		public static HashSet<string> GetUsedPrefKeys()
		{
			var select = S.NewSelect<UserPreferenceTableInfo>();
			select.IsDistinct = true;
			// Distinct is applied before trimming, so "Key " and "key" can arrive as separate
			// rows; trimming and OrdinalIgnoreCase then merge them into one entry.
			return select.Records(t => t.Prefkey)
				.Select(r => r.Table.Prefkey[r].Trim()).ToHashSet(StringComparer.OrdinalIgnoreCase);
		}

		public static HashSet<string> GetUsedPrefKeysInSection(string section)
		{
			// Only rows whose section equals the given section are read.
			var select = S.NewSelect<UserPreferenceTableInfo>(t => t.Prefsection.Equal(section));
			select.IsDistinct = true;
			return select.Records(t => t.Prefkey)
				.Select(r => r.Table.Prefkey[r].Trim()).ToHashSet(StringComparer.OrdinalIgnoreCase);
		}
	}
}
