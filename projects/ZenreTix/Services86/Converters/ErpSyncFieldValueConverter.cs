/*
 * Converts individual ERP sync field values between the CRM service model and the Services86
 * model. All six members are assigned directly with no nested conversion: the display name, the
 * CRM field key, the raw and display value strings and the two sync direction flags.
 * CustomConverters then receives both objects. The array overloads run each element through the
 * single-item methods.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for ErpSyncFieldValue
	/// </summary>
	public static class ErpSyncFieldValueConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ErpSyncFieldValue to ZenreTix.Services86.ErpSyncFieldValue.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ErpSyncFieldValue ToServices86(this ZenreTix.CRM.Services.ErpSyncFieldValue source)	{
			
			// Null input returns null, so the array loop can pass null elements through.
			if (source == null) return null;
			
			// Value and DisplayValue are copied as separate strings; nothing here derives one from
			// the other, so they can differ.
			var dest = new ZenreTix.Services86.ErpSyncFieldValue
			{
						DisplayName = source.DisplayName,
						CrmFieldKey = source.CrmFieldKey,
						Value = source.Value,
						DisplayValue = source.DisplayValue,
						SyncToCrm = source.SyncToCrm,
						SyncToErp = source.SyncToErp
			};
			
			// This runs after the six assignments, so dest already holds the copied values when
			// the hook sees it.
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ErpSyncFieldValue to ZenreTix.CRM.Services.ErpSyncFieldValue.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ErpSyncFieldValue FromServices86(this ZenreTix.Services86.ErpSyncFieldValue source)	{
			
			if (source == null) return null;
			
			// The reverse direction copies the same six members unchanged.
			var dest = new ZenreTix.CRM.Services.ErpSyncFieldValue
			{
						DisplayName = source.DisplayName,
						CrmFieldKey = source.CrmFieldKey,
						Value = source.Value,
						DisplayValue = source.DisplayValue,
						SyncToCrm = source.SyncToCrm,
						SyncToErp = source.SyncToErp
			};
			
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ErpSyncFieldValue[] to ZenreTix.Services86.ErpSyncFieldValue[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ErpSyncFieldValue[] ToServices86(this ZenreTix.CRM.Services.ErpSyncFieldValue[] source) {
			
			if (source == null) return null;
				
			// The output array matches the input length; for {v1, null} the result is {d1, null}.
			ZenreTix.Services86.ErpSyncFieldValue[] dest = new ZenreTix.Services86.ErpSyncFieldValue[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				dest[index] = ZenreTix.Services86.Converters.ErpSyncFieldValueConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ErpSyncFieldValue[] to ZenreTix.CRM.Services.ErpSyncFieldValue[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ErpSyncFieldValue[] FromServices86(this ZenreTix.Services86.ErpSyncFieldValue[] source) {
			
			if (source == null) return null;
				
			ZenreTix.CRM.Services.ErpSyncFieldValue[] dest = new ZenreTix.CRM.Services.ErpSyncFieldValue[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Each element is converted back with the single-item FromServices86, which
				// applies the same null rule.
				dest[index] = ZenreTix.Services86.Converters.ErpSyncFieldValueConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
