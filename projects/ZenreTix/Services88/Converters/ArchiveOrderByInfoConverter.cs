/*
 * Maps an archive order-by entry, made of a column name and a sort direction, between the
 * ZenreTix.CRM.ArchiveLists and Services88 types, for single objects and arrays. The direction
 * goes through OrderBySortTypeConverter, and there is no Carrier step.
 */
namespace ZenreTix.Services88.Converters
{
	using ZenreTix.Services88.Converters;

	public static class ArchiveOrderByInfoConverter
	{
		public static ArchiveOrderByInfo ToServices88(this ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo source)
		{
			if ((object)source == null) return null;
			ArchiveOrderByInfo target = new ArchiveOrderByInfo();
			target.Name = source.Name;
			// Sort direction is mapped by OrderBySortTypeConverter rather than assigned, so each
			// side uses its own direction type.
			target.Direction = OrderBySortTypeConverter.ToServices88(source.Direction);
			return target;
		}

		public static ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo FromServices88(this ArchiveOrderByInfo source)
		{
			if ((object)source == null) return null;
			ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo target = new ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo();
			target.Name = source.Name;
			target.Direction = OrderBySortTypeConverter.FromServices88(source.Direction);
			return target;
		}

		/// <summary>
		/// A null array gives null. Each element is converted at its own index, and null elements
		/// stay null.
		/// </summary>
		public static ArchiveOrderByInfo[] ToServices88(this ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] source)
		{
			if (source == null) return null;
			ArchiveOrderByInfo[] target = new ArchiveOrderByInfo[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = ToServices88(source[i]);
			}
			return target;
		}

		public static ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] FromServices88(this ArchiveOrderByInfo[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] target = new ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices88(source[i]);
			}
			return target;
		}
	}
}
