
/*
 * Converts ErpSyncEngineStatus between the CRM.Services type and this namespace's type, copying
 * IsRunning, StatusMessage and Interval as they are. No nested converters are involved, and
 * CustomConverters runs on each new object before it is returned.
 */
namespace ZenreTix.Services88.Converters
{
	public static class ErpSyncEngineStatusConverter
	{
		public static ErpSyncEngineStatus ToServices88(this CRM.Services.ErpSyncEngineStatus source)
		{
			if (source == null) return null;
			var target = new ErpSyncEngineStatus
			{
				IsRunning = source.IsRunning,
				StatusMessage = source.StatusMessage,
				Interval = source.Interval,
			};
			// The target passed here already holds all three copied values.
			CustomConverters.ToServices88(source, target);
			return target;
		}

		public static CRM.Services.ErpSyncEngineStatus FromServices88(this ErpSyncEngineStatus source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpSyncEngineStatus
			{
				IsRunning = source.IsRunning,
				StatusMessage = source.StatusMessage,
				Interval = source.Interval,
			};
			CustomConverters.FromServices88(source, target);
			return target;
		}

		/// <summary>
		/// The result is always a new array of the same length, and a null slot stays null rather
		/// than becoming an empty status.
		/// </summary>
		public static ErpSyncEngineStatus[] ToServices88(this CRM.Services.ErpSyncEngineStatus[] source)
		{
			if (source == null) return null;
			var target = new ErpSyncEngineStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		public static CRM.Services.ErpSyncEngineStatus[] FromServices88(this ErpSyncEngineStatus[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpSyncEngineStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
