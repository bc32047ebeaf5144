/*
 * Converts ERP-to-CRM field mapping rows between the CRM service types and the Services86 types.
 * Each mapping pairs a CRM field key and its display texts with an ERP field id, key and display
 * texts. It also holds sync direction, visibility and mismatch flags, and all of these are
 * assigned directly. Only FieldType and Access are passed to other converters,
 * FieldMetadataTypeConverter and FieldAccessConverter. After the initializer the CustomConverters
 * hook runs, and the array overloads repeat the single-item conversion for each element.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for ErpSyncFieldMapping
	/// </summary>
	public static class ErpSyncFieldMappingConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ErpSyncFieldMapping to ZenreTix.Services86.ErpSyncFieldMapping.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ErpSyncFieldMapping ToServices86(this ZenreTix.CRM.Services.ErpSyncFieldMapping source)	{
			
			// A null mapping stays null; no flags are defaulted to false for it.
			if (source == null) return null;
			
			// All seventeen members are set in one initializer, so dest is fully populated before
			// anything else sees it. SyncToCrm and SyncToErp are carried independently, so a
			// mapping can have both, either or neither set.
			var dest = new ZenreTix.Services86.ErpSyncFieldMapping
			{
						ErpFieldId = source.ErpFieldId,
						CrmFieldKey = source.CrmFieldKey,
						CrmDisplayName = source.CrmDisplayName,
						CrmDisplayTooltip = source.CrmDisplayTooltip,
						ErpFieldKey = source.ErpFieldKey,
						FieldType = ZenreTix.Services86.Converters.FieldMetadataTypeConverter.ToServices86(source.FieldType),
						ErpDisplayName = source.ErpDisplayName,
						ErpDisplayTooltip = source.ErpDisplayTooltip,
						SyncToCrm = source.SyncToCrm,
						SyncToErp = source.SyncToErp,
						ShowInGui = source.ShowInGui,
						ShowInSearch = source.ShowInSearch,
						AlreadyMapped = source.AlreadyMapped,
						MissingInERP = source.MissingInERP,
						MissingInCRM = source.MissingInCRM,
						Access = ZenreTix.Services86.Converters.FieldAccessConverter.ToServices86(source.Access),
						ListReference = source.ListReference
			};
			
			// This runs after all seventeen members are set on dest.
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ErpSyncFieldMapping to ZenreTix.CRM.Services.ErpSyncFieldMapping.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ErpSyncFieldMapping FromServices86(this ZenreTix.Services86.ErpSyncFieldMapping source)	{
			
			if (source == null) return null;
			
			// The same members are set in the same order as the forward direction, with the two
			// nested converters called as FromServices86.
			var dest = new ZenreTix.CRM.Services.ErpSyncFieldMapping
			{
						ErpFieldId = source.ErpFieldId,
						CrmFieldKey = source.CrmFieldKey,
						CrmDisplayName = source.CrmDisplayName,
						CrmDisplayTooltip = source.CrmDisplayTooltip,
						ErpFieldKey = source.ErpFieldKey,
						FieldType = ZenreTix.Services86.Converters.FieldMetadataTypeConverter.FromServices86(source.FieldType),
						ErpDisplayName = source.ErpDisplayName,
						ErpDisplayTooltip = source.ErpDisplayTooltip,
						SyncToCrm = source.SyncToCrm,
						SyncToErp = source.SyncToErp,
						ShowInGui = source.ShowInGui,
						ShowInSearch = source.ShowInSearch,
						AlreadyMapped = source.AlreadyMapped,
						MissingInERP = source.MissingInERP,
						MissingInCRM = source.MissingInCRM,
						Access = ZenreTix.Services86.Converters.FieldAccessConverter.FromServices86(source.Access),
						ListReference = source.ListReference
			};
			
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ErpSyncFieldMapping[] to ZenreTix.Services86.ErpSyncFieldMapping[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ErpSyncFieldMapping[] ToServices86(this ZenreTix.CRM.Services.ErpSyncFieldMapping[] source) {
			
			if (source == null) return null;
				
			// The array is sized once from the input, so an empty mapping list yields an empty
			// array.
			ZenreTix.Services86.ErpSyncFieldMapping[] dest = new ZenreTix.Services86.ErpSyncFieldMapping[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Element i of the output comes from element i of the input, so the order of
				// mappings, and any nulls among them, is kept.
				dest[index] = ZenreTix.Services86.Converters.ErpSyncFieldMappingConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ErpSyncFieldMapping[] to ZenreTix.CRM.Services.ErpSyncFieldMapping[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ErpSyncFieldMapping[] FromServices86(this ZenreTix.Services86.ErpSyncFieldMapping[] source) {
			
			if (source == null) return null;
				
			// The reverse array follows the same length and order rules as the forward one.
			ZenreTix.CRM.Services.ErpSyncFieldMapping[] dest = new ZenreTix.CRM.Services.ErpSyncFieldMapping[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				dest[index] = ZenreTix.Services86.Converters.ErpSyncFieldMappingConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
