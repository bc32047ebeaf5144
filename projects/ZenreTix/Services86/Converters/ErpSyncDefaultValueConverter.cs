/*
 * Converts ERP sync default-value descriptors between the CRM service types and the Services86
 * types. Eight of the ten members are copied as they are: the ids, keys, value strings and the
 * prompt and mandatory flags. FieldType and Access are handed to FieldMetadataTypeConverter and
 * FieldAccessConverter instead of being assigned. After the initializer, CustomConverters receives
 * both objects. The array overloads map each element through the single-item methods.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for ErpSyncDefaultValue
	/// </summary>
	public static class ErpSyncDefaultValueConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ErpSyncDefaultValue to ZenreTix.Services86.ErpSyncDefaultValue.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ErpSyncDefaultValue ToServices86(this ZenreTix.CRM.Services.ErpSyncDefaultValue source)	{
			
			// Returning null here keeps a missing descriptor missing; nothing is defaulted.
			if (source == null) return null;
			
			// DefaultValue and FirstSyncDefaultValue are both copied whatever
			// HasFirstSyncDefaultValue says; this converter does not choose between them, it only
			// carries the flag along.
			var dest = new ZenreTix.Services86.ErpSyncDefaultValue
			{
						ErpFieldId = source.ErpFieldId,
						DefaultValue = source.DefaultValue,
						HasFirstSyncDefaultValue = source.HasFirstSyncDefaultValue,
						FirstSyncDefaultValue = source.FirstSyncDefaultValue,
						PromptUser = source.PromptUser,
						Mandatory = source.Mandatory,
						ErpFieldKey = source.ErpFieldKey,
						FieldType = ZenreTix.Services86.Converters.FieldMetadataTypeConverter.ToServices86(source.FieldType),
						ListName = source.ListName,
						Access = ZenreTix.Services86.Converters.FieldAccessConverter.ToServices86(source.Access)
			};
			
			// This runs after every member, including the converted FieldType and Access, is in
			// place on dest.
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ErpSyncDefaultValue to ZenreTix.CRM.Services.ErpSyncDefaultValue.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ErpSyncDefaultValue FromServices86(this ZenreTix.Services86.ErpSyncDefaultValue source)	{
			
			if (source == null) return null;
			
			// The reverse mapping lists the same ten members in the same order and calls the two
			// nested converters in their FromServices86 direction.
			var dest = new ZenreTix.CRM.Services.ErpSyncDefaultValue
			{
						ErpFieldId = source.ErpFieldId,
						DefaultValue = source.DefaultValue,
						HasFirstSyncDefaultValue = source.HasFirstSyncDefaultValue,
						FirstSyncDefaultValue = source.FirstSyncDefaultValue,
						PromptUser = source.PromptUser,
						Mandatory = source.Mandatory,
						ErpFieldKey = source.ErpFieldKey,
						FieldType = ZenreTix.Services86.Converters.FieldMetadataTypeConverter.FromServices86(source.FieldType),
						ListName = source.ListName,
						Access = ZenreTix.Services86.Converters.FieldAccessConverter.FromServices86(source.Access)
			};
			
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ErpSyncDefaultValue[] to ZenreTix.Services86.ErpSyncDefaultValue[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ErpSyncDefaultValue[] ToServices86(this ZenreTix.CRM.Services.ErpSyncDefaultValue[] source) {
			
			if (source == null) return null;
				
			ZenreTix.Services86.ErpSyncDefaultValue[] dest = new ZenreTix.Services86.ErpSyncDefaultValue[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Each element goes through the single-item method above, so element i of the
				// result is built from element i of the input, and a null element stays null.
				dest[index] = ZenreTix.Services86.Converters.ErpSyncDefaultValueConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ErpSyncDefaultValue[] to ZenreTix.CRM.Services.ErpSyncDefaultValue[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ErpSyncDefaultValue[] FromServices86(this ZenreTix.Services86.ErpSyncDefaultValue[] source) {
			
			if (source == null) return null;
				
			// The array is allocated at the input's length before filling, so an empty input
			// returns an empty array.
			ZenreTix.CRM.Services.ErpSyncDefaultValue[] dest = new ZenreTix.CRM.Services.ErpSyncDefaultValue[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				dest[index] = ZenreTix.Services86.Converters.ErpSyncDefaultValueConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
