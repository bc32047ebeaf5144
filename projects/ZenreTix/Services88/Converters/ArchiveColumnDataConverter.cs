/*
 * Copies archive column display data (display value, tooltip hint and link hint) between the
 * ZenreTix.CRM.ArchiveLists type and the Services88 type, for one object or a whole array. There
 * is no CustomConverters call, so only these three members are set on the target.
 */
namespace ZenreTix.Services88.Converters
{
	using ZenreTix.Services88.Converters;

	public static class ArchiveColumnDataConverter
	{
		/// <summary>
		/// Null in gives null out. Otherwise it returns a new object with the three values assigned
		/// straight across.
		/// </summary>
		public static ArchiveColumnData ToServices88(this ZenreTix.CRM.ArchiveLists.ArchiveColumnData source)
		{
			if ((object)source == null) return null;
			ArchiveColumnData target = new ArchiveColumnData();
			target.DisplayValue = source.DisplayValue;
			target.TooltipHint = source.TooltipHint;
			target.LinkHint = source.LinkHint;
			return target;
		}

		public static ZenreTix.CRM.ArchiveLists.ArchiveColumnData FromServices88(this ArchiveColumnData source)
		{
			if ((object)source == null) return null;
			ZenreTix.CRM.ArchiveLists.ArchiveColumnData target = new ZenreTix.CRM.ArchiveLists.ArchiveColumnData();
			target.DisplayValue = source.DisplayValue;
			target.TooltipHint = source.TooltipHint;
			target.LinkHint = source.LinkHint;
			return target;
		}

		/// <summary>
		/// Builds an array of the same length and converts each element at its own index. A null
		/// array gives null and an empty array gives an empty array.
		/// </summary>
		public static ArchiveColumnData[] ToServices88(this ZenreTix.CRM.ArchiveLists.ArchiveColumnData[] source)
		{
			if (source == null) return null;
			ArchiveColumnData[] target = new ArchiveColumnData[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = ToServices88(source[i]);
			}
			return target;
		}

		public static ZenreTix.CRM.ArchiveLists.ArchiveColumnData[] FromServices88(this ArchiveColumnData[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.ArchiveLists.ArchiveColumnData[] target = new ZenreTix.CRM.ArchiveLists.ArchiveColumnData[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices88(source[i]);
			}
			return target;
		}
	}
}
