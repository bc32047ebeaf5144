/*
 * Maps an archive configuration between ZenreTix.CRM.Services and Services88. Column info, entity
 * info and order-by info go to their own converters, and OwnerKeys is copied directly. Both
 * directions finish with a CustomConverters call on the pair viewed as Carrier, and the array
 * overloads reuse the single-object methods.
 */
namespace ZenreTix.Services88.Converters
{
	using ZenreTix.Services88.Converters;

	public static class ArchiveConfigurationConverter
	{
		/// <summary>
		/// Null source gives null. Otherwise each nested member is converted by its own class
		/// before the Carrier step.
		/// </summary>
		public static ArchiveConfiguration ToServices88(this ZenreTix.CRM.Services.ArchiveConfiguration source)
		{
			if ((object)source == null) return null;
			ArchiveConfiguration target = new ArchiveConfiguration();
			// ArchiveColumnInfoConverter and ArchiveOrderByInfoConverter return null for a null
			// member, so a configuration without column or order-by info still converts.
			target.ArchiveColumnInfo = ArchiveColumnInfoConverter.ToServices88(source.ArchiveColumnInfo);
			target.ArchiveEntityInfo = SelectableMDOListItemConverter.ToServices88(source.ArchiveEntityInfo);
			target.ArchiveOrderByInfo = ArchiveOrderByInfoConverter.ToServices88(source.ArchiveOrderByInfo);
			// OwnerKeys is assigned as it is, with no converter.
			target.OwnerKeys = source.OwnerKeys;
			CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
			return target;
		}

		/// <summary>
		/// Mirrors ToServices88, calling the FromServices88 counterpart of each nested converter.
		/// </summary>
		public static ZenreTix.CRM.Services.ArchiveConfiguration FromServices88(this ArchiveConfiguration source)
		{
			if ((object)source == null) return null;
			ZenreTix.CRM.Services.ArchiveConfiguration target = new ZenreTix.CRM.Services.ArchiveConfiguration();
			target.ArchiveColumnInfo = ArchiveColumnInfoConverter.FromServices88(source.ArchiveColumnInfo);
			target.ArchiveEntityInfo = SelectableMDOListItemConverter.FromServices88(source.ArchiveEntityInfo);
			target.ArchiveOrderByInfo = ArchiveOrderByInfoConverter.FromServices88(source.ArchiveOrderByInfo);
			target.OwnerKeys = source.OwnerKeys;
			CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
			return target;
		}

		/// <summary>
		/// Converts element by element into a new array of equal length. A null array stays null.
		/// </summary>
		public static ArchiveConfiguration[] ToServices88(this ZenreTix.CRM.Services.ArchiveConfiguration[] source)
		{
			if (source == null) return null;
			ArchiveConfiguration[] target = new ArchiveConfiguration[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = ToServices88(source[i]);
			}
			return target;
		}

		public static ZenreTix.CRM.Services.ArchiveConfiguration[] FromServices88(this ArchiveConfiguration[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.ArchiveConfiguration[] target = new ZenreTix.CRM.Services.ArchiveConfiguration[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices88(source[i]);
			}
			return target;
		}
	}
}
