/*
 * Converts import column descriptions, made of a name, a display name and a Locked flag, between
 * the Services87 and CRM.Services types in both directions. Each overload copies those three
 * fields into a new instance and then calls a CustomConverters overload. The array overloads map
 * element by element and are the ones ImportErpDataConverter uses for ColumnInfos.
 */
namespace ZenreTix.Services87.Converters
{
	public static class ImportColumnInfoConverter
	{
		public static ZenreTix.CRM.Services.ImportColumnInfo FromServices87(this ZenreTix.Services87.ImportColumnInfo source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ImportColumnInfo target = new ZenreTix.CRM.Services.ImportColumnInfo();
			target.Name = source.Name;
			target.DisplayName = source.DisplayName;
			// Locked is copied unchanged, so a locked column stays locked across the conversion.
			target.Locked = source.Locked;
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.ImportColumnInfo ToServices87(this ZenreTix.CRM.Services.ImportColumnInfo source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ImportColumnInfo target = new ZenreTix.Services87.ImportColumnInfo();
			target.Name = source.Name;
			target.DisplayName = source.DisplayName;
			target.Locked = source.Locked;
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.ImportColumnInfo[] FromServices87(this ZenreTix.Services87.ImportColumnInfo[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ImportColumnInfo[] targets = new ZenreTix.CRM.Services.ImportColumnInfo[source.Length];
			// A null column entry stays null at its index, keeping column positions the same as in
			// the input.
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.ImportColumnInfo[] ToServices87(this ZenreTix.CRM.Services.ImportColumnInfo[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ImportColumnInfo[] targets = new ZenreTix.Services87.ImportColumnInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}
