/*
 * Carries ERP connector records between the CRM service model and the Services86 model. The
 * single-item methods copy the connector id, display name, URL and deleted flag straight across
 * with no transformation. They then give CustomConverters the source and the new object. The array
 * methods map element by element through those same methods. The initializer copies the same four
 * values in both directions.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for ErpSyncConnectorEntity
	/// </summary>
	public static class ErpSyncConnectorEntityConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ErpSyncConnectorEntity to ZenreTix.Services86.ErpSyncConnectorEntity.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ErpSyncConnectorEntity ToServices86(this ZenreTix.CRM.Services.ErpSyncConnectorEntity source)	{
			
			// A null connector maps to null, and the array loop relies on this to carry null slots
			// through unchanged.
			if (source == null) return null;
			
			// Id and Deleted are value copies; DisplayName and URL are strings, so the new object
			// refers to the same immutable text.
			var dest = new ZenreTix.Services86.ErpSyncConnectorEntity
			{
						ErpConnectorId = source.ErpConnectorId,
						DisplayName = source.DisplayName,
						URL = source.URL,
						Deleted = source.Deleted
			};
			
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ErpSyncConnectorEntity to ZenreTix.CRM.Services.ErpSyncConnectorEntity.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ErpSyncConnectorEntity FromServices86(this ZenreTix.Services86.ErpSyncConnectorEntity source)	{
			
			if (source == null) return null;
			
			var dest = new ZenreTix.CRM.Services.ErpSyncConnectorEntity
			{
						ErpConnectorId = source.ErpConnectorId,
						DisplayName = source.DisplayName,
						URL = source.URL,
						Deleted = source.Deleted
			};
			
			// This runs last, after the four properties are set, so whatever it writes to dest
			// overrides the plain copy.
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ErpSyncConnectorEntity[] to ZenreTix.Services86.ErpSyncConnectorEntity[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ErpSyncConnectorEntity[] ToServices86(this ZenreTix.CRM.Services.ErpSyncConnectorEntity[] source) {
			
			if (source == null) return null;
				
			ZenreTix.Services86.ErpSyncConnectorEntity[] dest = new ZenreTix.Services86.ErpSyncConnectorEntity[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				dest[index] = ZenreTix.Services86.Converters.ErpSyncConnectorEntityConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ErpSyncConnectorEntity[] to ZenreTix.CRM.Services.ErpSyncConnectorEntity[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ErpSyncConnectorEntity[] FromServices86(this ZenreTix.Services86.ErpSyncConnectorEntity[] source) {
			
			if (source == null) return null;
				
			// The array is sized to the input before the loop, so dest[index] can never run past
			// the end; a two-element input gives a two-element output even if both entries are
			// null.
			ZenreTix.CRM.Services.ErpSyncConnectorEntity[] dest = new ZenreTix.CRM.Services.ErpSyncConnectorEntity[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				dest[index] = ZenreTix.Services86.Converters.ErpSyncConnectorEntityConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
