/*
 * Copies archive column metadata (display text, type, ordering and restriction flags, width and
 * icon hints) between the ZenreTix.CRM.ArchiveLists type and the Services88 type. Every member is
 * a direct assignment, with no nested converter and no CustomConverters call, so the two
 * directions mirror each other exactly. The array overloads call the single-object ones for each
 * element.
 */
namespace ZenreTix.Services88.Converters
{
	using ZenreTix.Services88.Converters;

	public static class ArchiveColumnInfoConverter
	{
		/// <summary>
		/// Returns null for null input. The reference check goes through object, so an overloaded
		/// == on the type is not used.
		/// </summary>
		public static ArchiveColumnInfo ToServices88(this ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo source)
		{
			if ((object)source == null) return null;
			ArchiveColumnInfo target = new ArchiveColumnInfo();
			target.DisplayName = source.DisplayName;
			target.DisplayTooltip = source.DisplayTooltip;
			// DisplayType and RestrictionType are assigned without a converter, so each side's
			// type for these members must be assignable to the other's.
			target.DisplayType = source.DisplayType;
			target.CanOrderBy = source.CanOrderBy;
			target.Name = source.Name;
			target.CanRestrictBy = source.CanRestrictBy;
			target.RestrictionType = source.RestrictionType;
			target.RestrictionListName = source.RestrictionListName;
			target.IsVisible = source.IsVisible;
			target.Width = source.Width;
			target.IconHint = source.IconHint;
			target.HeadingIconHint = source.HeadingIconHint;
			target.ExtraInfo = source.ExtraInfo;
			return target;
		}

		/// <summary>
		/// The reverse of ToServices88, with the same members in the same order.
		/// </summary>
		public static ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo FromServices88(this ArchiveColumnInfo source)
		{
			if ((object)source == null) return null;
			ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo target = new ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo();
			target.DisplayName = source.DisplayName;
			target.DisplayTooltip = source.DisplayTooltip;
			target.DisplayType = source.DisplayType;
			target.CanOrderBy = source.CanOrderBy;
			target.Name = source.Name;
			target.CanRestrictBy = source.CanRestrictBy;
			target.RestrictionType = source.RestrictionType;
			target.RestrictionListName = source.RestrictionListName;
			target.IsVisible = source.IsVisible;
			target.Width = source.Width;
			target.IconHint = source.IconHint;
			target.HeadingIconHint = source.HeadingIconHint;
			target.ExtraInfo = source.ExtraInfo;
			return target;
		}

		/// <summary>
		/// Returns null for null. Otherwise it returns an array of the same length with each
		/// element converted at its index, and null elements stay null.
		/// </summary>
		public static ArchiveColumnInfo[] ToServices88(this ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] source)
		{
			if (source == null) return null;
			ArchiveColumnInfo[] target = new ArchiveColumnInfo[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = ToServices88(source[i]);
			}
			return target;
		}

		public static ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] FromServices88(this ArchiveColumnInfo[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] target = new ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices88(source[i]);
			}
			return target;
		}
	}
}
