/*
 * Translates field descriptions between the CRM.Services and Services86 models, in both
 * directions. Plain values are copied as they are, while FieldType and Access go through their own
 * ToServices86 or FromServices86 extensions. After the copy, CustomConverters receives the source
 * and the target and may overwrite any field. The array overloads apply the single-item conversion
 * at each position, so null entries stay null.
 */
namespace ZenreTix.Services86.Converters
{
    public static class FieldMetadataConverter
	{

		public static FieldMetadata ToServices86(this ZenreTix.CRM.Services.FieldMetadata source)
		{
			if (source == null)
				return null;

			var target = new FieldMetadata()
			{
				FieldKey = source.FieldKey,
				Rank = source.Rank,
				DisplayName = source.DisplayName,
				DisplayDescription = source.DisplayDescription,
				FieldType = source.FieldType.ToServices86(), 
				ListName = source.ListName,
				DefaultValue = source.DefaultValue,
				MaxLength = source.MaxLength,
				Access = source.Access.ToServices86(), 
				ShowInSearch = source.ShowInSearch,
			};
			// Runs after the initializer, so its changes win over the copied values.
			CustomConverters.ToServices86(source, target);

			return target;

		}

		public static ZenreTix.CRM.Services.FieldMetadata FromServices86(this FieldMetadata source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.FieldMetadata()
			{
				FieldKey = source.FieldKey,
				Rank = source.Rank,
				DisplayName = source.DisplayName,
				DisplayDescription = source.DisplayDescription,
				FieldType = source.FieldType.FromServices86(),
				ListName = source.ListName,
				DefaultValue = source.DefaultValue,
				MaxLength = source.MaxLength,
				Access = source.Access.FromServices86(),
				ShowInSearch = source.ShowInSearch,
			};
			CustomConverters.FromServices86(source, target);

			return target;

		}

		public static FieldMetadata[] ToServices86(this ZenreTix.CRM.Services.FieldMetadata[] source)
		{
			if (source == null)
				return null;

			var target = new FieldMetadata[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = ToServices86(source[i]);
			}
			return target;

		}

		public static ZenreTix.CRM.Services.FieldMetadata[] FromServices86(this FieldMetadata[] source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.FieldMetadata[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = FromServices86(source[i]);
			}
			return target;

		}


	}
}
