/*
 * Maps one archive list row between the ZenreTix.CRM.Services and Services88 types, and also
 * arrays of rows. Entity name, primary key and hints are copied straight across, the column data
 * goes through CustomConverters, and each direction ends with the Carrier step.
 * ArchiveListResultConverter uses the array overloads to convert a result's rows.
 */
namespace ZenreTix.Services88.Converters
{
	using ZenreTix.Services88.Converters;

	public static class ArchiveListItemConverter
	{
		public static ArchiveListItem ToServices88(this ZenreTix.CRM.Services.ArchiveListItem source)
		{
			if ((object)source == null) return null;
			ArchiveListItem target = new ArchiveListItem();
			target.EntityName = source.EntityName;
			target.PrimaryKey = source.PrimaryKey;
			// ColumnData is converted by CustomConverters, not by ArchiveColumnDataConverter.
			target.ColumnData = CustomConverters.ToServices88(source.ColumnData);
			target.LinkHint = source.LinkHint;
			target.StyleHint = source.StyleHint;
			// Called after all typed members are set, with both objects viewed as Carrier.
			CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
			return target;
		}

		public static ZenreTix.CRM.Services.ArchiveListItem FromServices88(this ArchiveListItem source)
		{
			if ((object)source == null) return null;
			ZenreTix.CRM.Services.ArchiveListItem target = new ZenreTix.CRM.Services.ArchiveListItem();
			target.EntityName = source.EntityName;
			target.PrimaryKey = source.PrimaryKey;
			target.ColumnData = CustomConverters.FromServices88(source.ColumnData);
			target.LinkHint = source.LinkHint;
			target.StyleHint = source.StyleHint;
			CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
			return target;
		}

		/// <summary>
		/// A null array gives null. Otherwise every element is converted at its own index into a
		/// new array of the same length.
		/// </summary>
		public static ArchiveListItem[] ToServices88(this ZenreTix.CRM.Services.ArchiveListItem[] source)
		{
			if (source == null) return null;
			ArchiveListItem[] target = new ArchiveListItem[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = ToServices88(source[i]);
			}
			return target;
		}

		public static ZenreTix.CRM.Services.ArchiveListItem[] FromServices88(this ArchiveListItem[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.ArchiveListItem[] target = new ZenreTix.CRM.Services.ArchiveListItem[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices88(source[i]);
			}
			return target;
		}
	}
}
