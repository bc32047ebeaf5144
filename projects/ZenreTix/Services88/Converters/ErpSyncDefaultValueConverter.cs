
/*
 * Carries ErpSyncDefaultValue objects and arrays between the CRM.Services type and this
 * namespace's type. Most of the ten properties are plain copies, but FieldType and Access go
 * through FieldMetadataTypeConverter and FieldAccessConverter. Each single-object method ends by
 * passing source and target to CustomConverters. The array methods build on the single-object
 * ones.
 */
namespace ZenreTix.Services88.Converters
{
	public static class ErpSyncDefaultValueConverter
	{
		public static ErpSyncDefaultValue ToServices88(this CRM.Services.ErpSyncDefaultValue source)
		{
			if (source == null) return null;
			// DefaultValue and FirstSyncDefaultValue are copied independently of
			// HasFirstSyncDefaultValue, and nothing here checks the flag against the value.
			var target = new ErpSyncDefaultValue
			{
				ErpFieldId = source.ErpFieldId,
				DefaultValue = source.DefaultValue,
				HasFirstSyncDefaultValue = source.HasFirstSyncDefaultValue,
				FirstSyncDefaultValue = source.FirstSyncDefaultValue,
				PromptUser = source.PromptUser,
				Mandatory = source.Mandatory,
				ErpFieldKey = source.ErpFieldKey,
				FieldType = FieldMetadataTypeConverter.ToServices88(source.FieldType),
				ListName = source.ListName,
				Access = FieldAccessConverter.ToServices88(source.Access),
			};
			CustomConverters.ToServices88(source, target);
			return target;
		}

		public static CRM.Services.ErpSyncDefaultValue FromServices88(this ErpSyncDefaultValue source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpSyncDefaultValue
			{
				ErpFieldId = source.ErpFieldId,
				DefaultValue = source.DefaultValue,
				HasFirstSyncDefaultValue = source.HasFirstSyncDefaultValue,
				FirstSyncDefaultValue = source.FirstSyncDefaultValue,
				PromptUser = source.PromptUser,
				Mandatory = source.Mandatory,
				ErpFieldKey = source.ErpFieldKey,
				FieldType = FieldMetadataTypeConverter.FromServices88(source.FieldType),
				ListName = source.ListName,
				Access = FieldAccessConverter.FromServices88(source.Access),
			};
			CustomConverters.FromServices88(source, target);
			return target;
		}

		/// <summary>
		/// In the array form, null gives null and an empty array gives an empty array. Each
		/// element, null included, passes through ToServices88 at the same index.
		/// </summary>
		public static ErpSyncDefaultValue[] ToServices88(this CRM.Services.ErpSyncDefaultValue[] source)
		{
			if (source == null) return null;
			var target = new ErpSyncDefaultValue[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		public static CRM.Services.ErpSyncDefaultValue[] FromServices88(this ErpSyncDefaultValue[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpSyncDefaultValue[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
