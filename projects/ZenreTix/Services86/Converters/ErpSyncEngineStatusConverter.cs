/*
 * Converts sync-engine status snapshots between the CRM service model and the Services86 model.
 * Only three values travel: the running flag, the status message and the Interval time span. Each
 * is assigned directly in both directions, and CustomConverters then receives the source and the
 * new object. The array overloads delegate each element to the single-item methods.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for ErpSyncEngineStatus
	/// </summary>
	public static class ErpSyncEngineStatusConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ErpSyncEngineStatus to ZenreTix.Services86.ErpSyncEngineStatus.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ErpSyncEngineStatus ToServices86(this ZenreTix.CRM.Services.ErpSyncEngineStatus source)	{
			
			// Null maps to null, so a missing status is not turned into a stopped one with
			// IsRunning false.
			if (source == null) return null;
			
			// Interval is a TimeSpan, a value type, so the new object holds its own copy;
			// StatusMessage shares the same immutable string.
			var dest = new ZenreTix.Services86.ErpSyncEngineStatus
			{
						IsRunning = source.IsRunning,
						StatusMessage = source.StatusMessage,
						Interval = source.Interval
			};
			
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ErpSyncEngineStatus to ZenreTix.CRM.Services.ErpSyncEngineStatus.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ErpSyncEngineStatus FromServices86(this ZenreTix.Services86.ErpSyncEngineStatus source)	{
			
			if (source == null) return null;
			
			var dest = new ZenreTix.CRM.Services.ErpSyncEngineStatus
			{
						IsRunning = source.IsRunning,
						StatusMessage = source.StatusMessage,
						Interval = source.Interval
			};
			
			// This is called after the three copies, so it can refine dest but first sees the
			// plain mapped values.
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ErpSyncEngineStatus[] to ZenreTix.Services86.ErpSyncEngineStatus[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ErpSyncEngineStatus[] ToServices86(this ZenreTix.CRM.Services.ErpSyncEngineStatus[] source) {
			
			if (source == null) return null;
				
			// The output has exactly the input's length, and a null entry at any index comes out
			// as null at that index.
			ZenreTix.Services86.ErpSyncEngineStatus[] dest = new ZenreTix.Services86.ErpSyncEngineStatus[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				dest[index] = ZenreTix.Services86.Converters.ErpSyncEngineStatusConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ErpSyncEngineStatus[] to ZenreTix.CRM.Services.ErpSyncEngineStatus[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ErpSyncEngineStatus[] FromServices86(this ZenreTix.Services86.ErpSyncEngineStatus[] source) {
			
			if (source == null) return null;
				
			ZenreTix.CRM.Services.ErpSyncEngineStatus[] dest = new ZenreTix.CRM.Services.ErpSyncEngineStatus[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Each reverse element uses the single-item FromServices86, matching the forward
				// loop.
				dest[index] = ZenreTix.Services86.Converters.ErpSyncEngineStatusConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
