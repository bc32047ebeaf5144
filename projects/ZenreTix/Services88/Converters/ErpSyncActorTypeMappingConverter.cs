
/*
 * Translates ErpSyncActorTypeMapping between the CRM.Services type and this namespace's type.
 * ErpConnectionId and IsActive are copied straight. FieldMappings goes to the array method of
 * ErpSyncFieldMappingConverter, and the ERP and CRM actor types each go to their own converter, so
 * one call converts the whole mapping tree. CustomConverters then sees the finished pair.
 */
namespace ZenreTix.Services88.Converters
{
	public static class ErpSyncActorTypeMappingConverter
	{
		public static ErpSyncActorTypeMapping ToServices88(this CRM.Services.ErpSyncActorTypeMapping source)
		{
			if (source == null) return null;
			// ActorTypeErp uses ErpActorTypeConverter and ActorTypeCrm uses CrmActorTypeConverter,
			// and FromServices88 must keep the same pairing.
			var target = new ErpSyncActorTypeMapping
			{
				ErpConnectionId = source.ErpConnectionId,
				IsActive = source.IsActive,
				FieldMappings = ErpSyncFieldMappingConverter.ToServices88(source.FieldMappings),
				ActorTypeErp = ErpActorTypeConverter.ToServices88(source.ActorTypeErp),
				ActorTypeCrm = CrmActorTypeConverter.ToServices88(source.ActorTypeCrm),
			};
			CustomConverters.ToServices88(source, target);
			return target;
		}

		public static CRM.Services.ErpSyncActorTypeMapping FromServices88(this ErpSyncActorTypeMapping source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpSyncActorTypeMapping
			{
				ErpConnectionId = source.ErpConnectionId,
				IsActive = source.IsActive,
				FieldMappings = ErpSyncFieldMappingConverter.FromServices88(source.FieldMappings),
				ActorTypeErp = ErpActorTypeConverter.FromServices88(source.ActorTypeErp),
				ActorTypeCrm = CrmActorTypeConverter.FromServices88(source.ActorTypeCrm),
			};
			CustomConverters.FromServices88(source, target);
			return target;
		}

		/// <summary>
		/// Elements are converted one by one through the single-object method, so each mapping's
		/// field list is converted too. Null input gives null, and null entries stay null.
		/// </summary>
		public static ErpSyncActorTypeMapping[] ToServices88(this CRM.Services.ErpSyncActorTypeMapping[] source)
		{
			if (source == null) return null;
			var target = new ErpSyncActorTypeMapping[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		public static CRM.Services.ErpSyncActorTypeMapping[] FromServices88(this ErpSyncActorTypeMapping[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpSyncActorTypeMapping[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
