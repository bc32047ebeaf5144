/*
 * Converts FieldMetadata objects between the CRM service type and the Services88 type, both ways
 * and for arrays. A single conversion returns null for null input. Otherwise it copies the key,
 * rank, display texts, list name, default value, maximum length and search flag directly. It maps
 * FieldType through FieldMetadataTypeConverter and Access through FieldAccessConverter, then calls
 * the CustomConverters hook with the source and the result. The array overloads build a new array
 * of the same length and convert each entry through the single-object method.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class FieldMetadataConverter
	{
		public static ZenreTix.Services88.FieldMetadata ToServices88(this ZenreTix.CRM.Services.FieldMetadata source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.FieldMetadata
						{
							FieldKey = source.FieldKey,
							Rank = source.Rank,
							DisplayName = source.DisplayName,
							DisplayDescription = source.DisplayDescription,
							FieldType = FieldMetadataTypeConverter.ToServices88(source.FieldType),
							ListName = source.ListName,
							DefaultValue = source.DefaultValue,
							MaxLength = source.MaxLength,
							Access = FieldAccessConverter.ToServices88(source.Access),
							ShowInSearch = source.ShowInSearch

								};
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.FieldMetadata FromServices88(this ZenreTix.Services88.FieldMetadata source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.FieldMetadata
						{
							FieldKey = source.FieldKey,
							Rank = source.Rank,
							DisplayName = source.DisplayName,
							DisplayDescription = source.DisplayDescription,
							FieldType = FieldMetadataTypeConverter.FromServices88(source.FieldType),
							ListName = source.ListName,
							DefaultValue = source.DefaultValue,
							MaxLength = source.MaxLength,
							Access = FieldAccessConverter.FromServices88(source.Access),
							ShowInSearch = source.ShowInSearch

								};
			// This runs after every field is set, so the hook sees the converted FieldType and
			// Access.
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.FieldMetadata[] ToServices88(this ZenreTix.CRM.Services.FieldMetadata[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.Services88.FieldMetadata[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.FieldMetadata[] FromServices88(this ZenreTix.Services88.FieldMetadata[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.FieldMetadata[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
