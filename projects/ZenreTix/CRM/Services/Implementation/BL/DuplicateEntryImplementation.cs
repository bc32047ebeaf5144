/*
 * Copies duplicate-entry data field by field, in both directions, between the service-layer
 * DuplicateEntry carrier and ZenreTix.CRM.Data.Util.Duplicates.DuplicateEntry. Each array method
 * calls the matching single-entry method on every element. A null array therefore gives null, and
 * a null element gives a null slot at the same index. Identifier and EntryIdentifier are the only
 * fields whose names differ between the two types.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Data.Util.Duplicates;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class DuplicateEntryImplementation
	{
		/// <summary>
		/// Returns null for null input; otherwise it returns a newly created carrier, so changing
		/// it does not touch the source entry.
		/// </summary>
		public static DuplicateEntry GetDuplicateEntry(ZenreTix.CRM.Data.Util.Duplicates.DuplicateEntry entry)
		{
			DuplicateEntry duplicateEntry = null;

			if (entry != null)
			{
				duplicateEntry = new DuplicateEntry();
				duplicateEntry.EntryIdentifier = entry.Identifier;
				duplicateEntry.EntryName = entry.EntryName;
				duplicateEntry.RuleName = entry.RuleName;
				duplicateEntry.RuleDisplayName = entry.RuleDisplayName;
				duplicateEntry.SoPrimaryKey = entry.SoPrimaryKey;
			}

			return duplicateEntry;
		}

		public static DuplicateEntry[] GetDuplicateEntries(ZenreTix.CRM.Data.Util.Duplicates.DuplicateEntry[] entries)
		{
			if (entries != null)
			{
				List<DuplicateEntry> duplicateEntries = new List<DuplicateEntry>();

				// The output keeps the input's length and order.
				foreach(ZenreTix.CRM.Data.Util.Duplicates.DuplicateEntry entry in entries)
				{
					duplicateEntries.Add(GetDuplicateEntry(entry));
				}

				return duplicateEntries.ToArray();
			}

			return null;
		}

		/// <summary>
		/// Reverses the mapping above, putting EntryIdentifier back into Identifier.
		/// </summary>
		public static ZenreTix.CRM.Data.Util.Duplicates.DuplicateEntry GetDuplicateEntry(DuplicateEntry entry)
		{
			ZenreTix.CRM.Data.Util.Duplicates.DuplicateEntry duplicateEntry = null;

			if (entry != null)
			{
				duplicateEntry = new ZenreTix.CRM.Data.Util.Duplicates.DuplicateEntry();
				duplicateEntry.Identifier = entry.EntryIdentifier;
				duplicateEntry.EntryName = entry.EntryName;
				duplicateEntry.RuleName = entry.RuleName;
				duplicateEntry.RuleDisplayName = entry.RuleDisplayName;
				duplicateEntry.SoPrimaryKey = entry.SoPrimaryKey;
			}

			return duplicateEntry;
		}

		public static ZenreTix.CRM.Data.Util.Duplicates.DuplicateEntry[] GetDuplicateEntries(DuplicateEntry[] entries)
		{
			if (entries != null)
			{
				List<ZenreTix.CRM.Data.Util.Duplicates.DuplicateEntry> duplicateEntries = new List<ZenreTix.CRM.Data.Util.Duplicates.DuplicateEntry>();

				foreach(DuplicateEntry entry in entries)
				{
					duplicateEntries.Add(GetDuplicateEntry(entry));
				}

				return duplicateEntries.ToArray();
			}

			return null;
		}
	}
}
