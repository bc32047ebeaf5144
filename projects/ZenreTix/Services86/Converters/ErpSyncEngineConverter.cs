using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for ErpSyncEngine
	/// </summary>
	public static class ErpSyncEngineConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ErpSyncEngine to ZenreTix.Services86.ErpSyncEngine.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ErpSyncEngine ToServices86(this ZenreTix.CRM.Services.ErpSyncEngine source)	{
			
			// A null engine maps to null.
			if (source == null) return null;
			
			// The entity declares no domain members, so nothing is copied here. Any state must
			// come from the custom hook below.
			var dest = new ZenreTix.Services86.ErpSyncEngine
			{
						
			};
			
			// This hook is the only place where ErpSyncEngine data can cross between the models.
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ErpSyncEngine to ZenreTix.CRM.Services.ErpSyncEngine.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ErpSyncEngine FromServices86(this ZenreTix.Services86.ErpSyncEngine source)	{
			
			if (source == null) return null;
			
			// Empty initializer: members of the internal type are left at their defaults unless
			// the hook sets them.
			var dest = new ZenreTix.CRM.Services.ErpSyncEngine
			{
						
			};
			
			// Inbound custom hook. It is the only source of values for the new object.
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ErpSyncEngine[] to ZenreTix.Services86.ErpSyncEngine[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ErpSyncEngine[] ToServices86(this ZenreTix.CRM.Services.ErpSyncEngine[] source) {
			
			if (source == null) return null;
				
			ZenreTix.Services86.ErpSyncEngine[] dest = new ZenreTix.Services86.ErpSyncEngine[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Each element gets its own new instance. Null entries stay null.
				dest[index] = ZenreTix.Services86.Converters.ErpSyncEngineConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ErpSyncEngine[] to ZenreTix.CRM.Services.ErpSyncEngine[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ErpSyncEngine[] FromServices86(this ZenreTix.Services86.ErpSyncEngine[] source) {
			
			if (source == null) return null;
				
			ZenreTix.CRM.Services.ErpSyncEngine[] dest = new ZenreTix.CRM.Services.ErpSyncEngine[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Length and order are preserved; elements are converted one at a time.
				dest[index] = ZenreTix.Services86.Converters.ErpSyncEngineConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
