/*
 * Maps an archive list result, made of a row count plus its rows, between the
 * ZenreTix.CRM.Services and Services88 types. Rows are converted through the array overloads of
 * ArchiveListItemConverter, and each direction ends with the CustomConverters Carrier step.
 */
namespace ZenreTix.Services88.Converters
{
	using ZenreTix.Services88.Converters;

	public static class ArchiveListResultConverter
	{
		public static ArchiveListResult ToServices88(this ZenreTix.CRM.Services.ArchiveListResult source)
		{
			if ((object)source == null) return null;
			ArchiveListResult target = new ArchiveListResult();
			// RowCount is copied as given rather than taken from Rows.Length. A result holding 100
			// in RowCount and 20 rows keeps both values.
			target.RowCount = source.RowCount;
			// A null Rows array stays null. Otherwise the new array has the same length as the
			// source.
			target.Rows = ArchiveListItemConverter.ToServices88(source.Rows);
			CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
			return target;
		}

		public static ZenreTix.CRM.Services.ArchiveListResult FromServices88(this ArchiveListResult source)
		{
			if ((object)source == null) return null;
			ZenreTix.CRM.Services.ArchiveListResult target = new ZenreTix.CRM.Services.ArchiveListResult();
			target.RowCount = source.RowCount;
			target.Rows = ArchiveListItemConverter.FromServices88(source.Rows);
			CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
			return target;
		}

		/// <summary>
		/// Each element is converted by the single-object overload, and a null array gives null.
		/// </summary>
		public static ArchiveListResult[] ToServices88(this ZenreTix.CRM.Services.ArchiveListResult[] source)
		{
			if (source == null) return null;
			ArchiveListResult[] target = new ArchiveListResult[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = ToServices88(source[i]);
			}
			return target;
		}

		public static ZenreTix.CRM.Services.ArchiveListResult[] FromServices88(this ArchiveListResult[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.ArchiveListResult[] target = new ZenreTix.CRM.Services.ArchiveListResult[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices88(source[i]);
			}
			return target;
		}
	}
}
