
/*
 * Maps ErpConnectionData both ways between the CRM.Services type and this namespace's type, as
 * extension methods. Each single-object method copies the plain values and hands the fields and
 * actor types to their own converters. It then calls CustomConverters with the finished source and
 * target. The array methods reuse the single-object methods slot by slot.
 */
namespace ZenreTix.Services88.Converters
{
	public static class ErpConnectionDataConverter
	{
		public static ErpConnectionData ToServices88(this CRM.Services.ErpConnectionData source)
		{
			// A null source gives a null result, so callers can chain this on a missing reference
			// without a check.
			if (source == null) return null;
			var target = new ErpConnectionData
			{
				ErpConnectionId = source.ErpConnectionId,
				ConnectionName = source.ConnectionName,
				Connected = source.Connected,
				ErpFields = FieldMetadataConverter.ToServices88(source.ErpFields),
				CrmActorType = CrmActorTypeConverter.ToServices88(source.CrmActorType),
				ErpActorType = ErpActorTypeConverter.ToServices88(source.ErpActorType),
				ErpActorTypes = ErpActorTypeConverter.ToServices88(source.ErpActorTypes),
			};
			// This runs only after every initializer assignment, so anything it sets on target
			// overrides the copied values.
			CustomConverters.ToServices88(source, target);
			return target;
		}

		public static CRM.Services.ErpConnectionData FromServices88(this ErpConnectionData source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpConnectionData
			{
				ErpConnectionId = source.ErpConnectionId,
				ConnectionName = source.ConnectionName,
				Connected = source.Connected,
				ErpFields = FieldMetadataConverter.FromServices88(source.ErpFields),
				CrmActorType = CrmActorTypeConverter.FromServices88(source.CrmActorType),
				ErpActorType = ErpActorTypeConverter.FromServices88(source.ErpActorType),
				ErpActorTypes = ErpActorTypeConverter.FromServices88(source.ErpActorTypes),
			};
			CustomConverters.FromServices88(source, target);
			return target;
		}

		/// <summary>
		/// Length and order are kept: slot i of the result comes from slot i of the source, and a
		/// null element stays null. An empty array gives a new empty array.
		/// </summary>
		public static ErpConnectionData[] ToServices88(this CRM.Services.ErpConnectionData[] source)
		{
			if (source == null) return null;
			var target = new ErpConnectionData[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		public static CRM.Services.ErpConnectionData[] FromServices88(this ErpConnectionData[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpConnectionData[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
