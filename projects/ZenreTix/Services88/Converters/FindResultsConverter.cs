
/*
 * Converts FindResults, which holds archive columns, archive rows and a row count, between the
 * CRM.Services type and this namespace's type. Columns and rows are handed to
 * ArchiveColumnInfoConverter and ArchiveListItemConverter, and RowCount is copied.
 * CustomConverters finishes each object.
 */
namespace ZenreTix.Services88.Converters
{
	public static class FindResultsConverter
	{
		public static FindResults ToServices88(this CRM.Services.FindResults source)
		{
			if (source == null) return null;
			// RowCount is copied as it is, not recomputed from ArchiveRows, so it can differ from
			// the number of rows converted.
			var target = new FindResults
			{
				ArchiveColumns = ArchiveColumnInfoConverter.ToServices88(source.ArchiveColumns),
				ArchiveRows = ArchiveListItemConverter.ToServices88(source.ArchiveRows),
				RowCount = source.RowCount,
			};
			CustomConverters.ToServices88(source, target);
			return target;
		}

		public static CRM.Services.FindResults FromServices88(this FindResults source)
		{
			if (source == null) return null;
			var target = new CRM.Services.FindResults
			{
				ArchiveColumns = ArchiveColumnInfoConverter.FromServices88(source.ArchiveColumns),
				ArchiveRows = ArchiveListItemConverter.FromServices88(source.ArchiveRows),
				RowCount = source.RowCount,
			};
			CustomConverters.FromServices88(source, target);
			return target;
		}

		public static FindResults[] ToServices88(this CRM.Services.FindResults[] source)
		{
			if (source == null) return null;
			var target = new FindResults[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		/// <summary>
		/// Null gives null, and otherwise each FindResults is converted at its own index.
		/// </summary>
		public static CRM.Services.FindResults[] FromServices88(this FindResults[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.FindResults[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
