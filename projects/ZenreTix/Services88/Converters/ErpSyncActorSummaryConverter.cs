
/*
 * Converts ErpSyncActorSummary objects and arrays between the CRM.Services type and this
 * namespace's type. Only ActorType goes through another converter, while HasMappings, Defaults and
 * Mappings are assigned as they are. CustomConverters gets the last say on each new object.
 */
namespace ZenreTix.Services88.Converters
{
	public static class ErpSyncActorSummaryConverter
	{
		public static ErpSyncActorSummary ToServices88(this CRM.Services.ErpSyncActorSummary source)
		{
			if (source == null) return null;
			var target = new ErpSyncActorSummary
			{
				ActorType = ErpActorTypeConverter.ToServices88(source.ActorType),
				HasMappings = source.HasMappings,
				Defaults = source.Defaults,
				Mappings = source.Mappings,
			};
			CustomConverters.ToServices88(source, target);
			return target;
		}

		/// <summary>
		/// This mirrors ToServices88 with the same null rule and the same field list, so a field
		/// added to one method must be added to the other.
		/// </summary>
		public static CRM.Services.ErpSyncActorSummary FromServices88(this ErpSyncActorSummary source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpSyncActorSummary
			{
				ActorType = ErpActorTypeConverter.FromServices88(source.ActorType),
				HasMappings = source.HasMappings,
				Defaults = source.Defaults,
				Mappings = source.Mappings,
			};
			CustomConverters.FromServices88(source, target);
			return target;
		}

		/// <summary>
		/// For example, a source of three with a null middle entry gives a new three-slot array
		/// whose middle slot is null.
		/// </summary>
		public static ErpSyncActorSummary[] ToServices88(this CRM.Services.ErpSyncActorSummary[] source)
		{
			if (source == null) return null;
			var target = new ErpSyncActorSummary[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		public static CRM.Services.ErpSyncActorSummary[] FromServices88(this ErpSyncActorSummary[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpSyncActorSummary[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
