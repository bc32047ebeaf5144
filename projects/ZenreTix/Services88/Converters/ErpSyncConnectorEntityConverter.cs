
/*
 * Copies ErpSyncConnectorEntity objects and arrays between the CRM.Services type and this
 * namespace's type. All four properties are assigned directly with no nested converter. After
 * that, CustomConverters receives the source and the new target.
 */
namespace ZenreTix.Services88.Converters
{
	public static class ErpSyncConnectorEntityConverter
	{
		public static ErpSyncConnectorEntity ToServices88(this CRM.Services.ErpSyncConnectorEntity source)
		{
			if (source == null) return null;
			var target = new ErpSyncConnectorEntity
			{
				ErpConnectorId = source.ErpConnectorId,
				DisplayName = source.DisplayName,
				URL = source.URL,
				Deleted = source.Deleted,
			};
			// This is called with the fully built target, so it can read or replace any of the
			// four copied values.
			CustomConverters.ToServices88(source, target);
			return target;
		}

		public static CRM.Services.ErpSyncConnectorEntity FromServices88(this ErpSyncConnectorEntity source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpSyncConnectorEntity
			{
				ErpConnectorId = source.ErpConnectorId,
				DisplayName = source.DisplayName,
				URL = source.URL,
				Deleted = source.Deleted,
			};
			CustomConverters.FromServices88(source, target);
			return target;
		}

		public static ErpSyncConnectorEntity[] ToServices88(this CRM.Services.ErpSyncConnectorEntity[] source)
		{
			if (source == null) return null;
			var target = new ErpSyncConnectorEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		/// <summary>
		/// Null in gives null out. Otherwise the result is a new array of the same length, filled
		/// by FromServices88 at each index, with null elements left null.
		/// </summary>
		public static CRM.Services.ErpSyncConnectorEntity[] FromServices88(this ErpSyncConnectorEntity[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpSyncConnectorEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
