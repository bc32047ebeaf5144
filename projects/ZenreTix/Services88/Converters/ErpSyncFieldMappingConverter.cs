
/*
 * Maps ErpSyncFieldMapping, the per-field record that ErpSyncActorTypeMappingConverter converts
 * for FieldMappings, between the CRM.Services type and this namespace's type. Of its seventeen
 * properties, FieldType and Access use FieldMetadataTypeConverter and FieldAccessConverter. The
 * keys, display texts, sync and visibility flags, missing and mapped flags, and ListReference are
 * copied unchanged. CustomConverters runs last on each object, and the array methods apply the
 * single-object methods per element.
 */
namespace ZenreTix.Services88.Converters
{
	public static class ErpSyncFieldMappingConverter
	{
		public static ErpSyncFieldMapping ToServices88(this CRM.Services.ErpSyncFieldMapping source)
		{
			if (source == null) return null;
			// SyncToCrm and SyncToErp are separate flags copied as they are, so a mapping can have
			// both, one or neither direction set, and no rule between them is enforced here.
			var target = new ErpSyncFieldMapping
			{
				ErpFieldId = source.ErpFieldId,
				CrmFieldKey = source.CrmFieldKey,
				CrmDisplayName = source.CrmDisplayName,
				CrmDisplayTooltip = source.CrmDisplayTooltip,
				ErpFieldKey = source.ErpFieldKey,
				FieldType = FieldMetadataTypeConverter.ToServices88(source.FieldType),
				ErpDisplayName = source.ErpDisplayName,
				ErpDisplayTooltip = source.ErpDisplayTooltip,
				SyncToCrm = source.SyncToCrm,
				SyncToErp = source.SyncToErp,
				ShowInGui = source.ShowInGui,
				ShowInSearch = source.ShowInSearch,
				AlreadyMapped = source.AlreadyMapped,
				MissingInERP = source.MissingInERP,
				MissingInCRM = source.MissingInCRM,
				Access = FieldAccessConverter.ToServices88(source.Access),
				ListReference = source.ListReference,
			};
			CustomConverters.ToServices88(source, target);
			return target;
		}

		public static CRM.Services.ErpSyncFieldMapping FromServices88(this ErpSyncFieldMapping source)
		{
			if (source == null) return null;
			// This must list the same seventeen properties as ToServices88, because a property
			// left out on one side would not survive a round trip.
			var target = new CRM.Services.ErpSyncFieldMapping
			{
				ErpFieldId = source.ErpFieldId,
				CrmFieldKey = source.CrmFieldKey,
				CrmDisplayName = source.CrmDisplayName,
				CrmDisplayTooltip = source.CrmDisplayTooltip,
				ErpFieldKey = source.ErpFieldKey,
				FieldType = FieldMetadataTypeConverter.FromServices88(source.FieldType),
				ErpDisplayName = source.ErpDisplayName,
				ErpDisplayTooltip = source.ErpDisplayTooltip,
				SyncToCrm = source.SyncToCrm,
				SyncToErp = source.SyncToErp,
				ShowInGui = source.ShowInGui,
				ShowInSearch = source.ShowInSearch,
				AlreadyMapped = source.AlreadyMapped,
				MissingInERP = source.MissingInERP,
				MissingInCRM = source.MissingInCRM,
				Access = FieldAccessConverter.FromServices88(source.Access),
				ListReference = source.ListReference,
			};
			CustomConverters.FromServices88(source, target);
			return target;
		}

		/// <summary>
		/// Null gives null, and otherwise each element goes through ToServices88 at its own index,
		/// with null elements kept as null.
		/// </summary>
		public static ErpSyncFieldMapping[] ToServices88(this CRM.Services.ErpSyncFieldMapping[] source)
		{
			if (source == null) return null;
			var target = new ErpSyncFieldMapping[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		public static CRM.Services.ErpSyncFieldMapping[] FromServices88(this ErpSyncFieldMapping[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpSyncFieldMapping[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
