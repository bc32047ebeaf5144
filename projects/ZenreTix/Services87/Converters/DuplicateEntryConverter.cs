/*
 * Copies a duplicate-match entry between the CRM services and Services87 types in both directions.
 * Its five fields are assigned one by one, then CustomConverters receives both objects. The array
 * methods apply the single-item method at each index.
 */
namespace ZenreTix.Services87.Converters
{
	public static class DuplicateEntryConverter
	{
		public static DuplicateEntry ToServices87(this ZenreTix.CRM.Services.DuplicateEntry source)
		{
			if(source == null)
				return null;

			// SoPrimaryKey and EntryIdentifier are copied as they are, and nothing here checks or
			// rebuilds them. RuleName and RuleDisplayName are copied separately, so they can
			// differ.
			var destination = new DuplicateEntry
			{
				RuleName = source.RuleName,
				SoPrimaryKey = source.SoPrimaryKey,
				EntryName = source.EntryName,
				EntryIdentifier = source.EntryIdentifier,
				RuleDisplayName = source.RuleDisplayName
			};
			// This runs after the five assignments, so it sees a filled destination.
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		public static ZenreTix.CRM.Services.DuplicateEntry FromServices87(this DuplicateEntry source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.DuplicateEntry
			{
				RuleName = source.RuleName,
				SoPrimaryKey = source.SoPrimaryKey,
				EntryName = source.EntryName,
				EntryIdentifier = source.EntryIdentifier,
				RuleDisplayName = source.RuleDisplayName
			};
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// A null array gives null and an empty array gives an empty array. Each element keeps its
		/// position, and a null element stays null.
		/// </summary>
		public static DuplicateEntry[] ToServices87(this ZenreTix.CRM.Services.DuplicateEntry[] source)
		{
			if(source == null)
				return null;

			var destination = new DuplicateEntry[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		public static ZenreTix.CRM.Services.DuplicateEntry[] FromServices87(this DuplicateEntry[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.DuplicateEntry[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
