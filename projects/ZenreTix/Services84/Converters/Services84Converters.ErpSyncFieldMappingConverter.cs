/*
 * Converts ErpSyncFieldMapping between the proxy and Services84 types, singly and as arrays. Keys,
 * display texts, and the sync and visibility flags are assigned directly. FieldType and Access go
 * through FieldMetadataTypeConverter and FieldAccessConverter. ErpSyncActorTypeMappingConverter
 * converts its FieldMappings through this class, so every nested field mapping also passes through
 * this class's CustomConverters call.
 */
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class ErpSyncFieldMappingConverter
	{
		
		public static ErpSyncFieldMapping ToServices84(this Proxy.ErpSyncFieldMapping source)
		{
			if (source == null)
				return null;

			// The CRM-side and ERP-side keys, names and tooltips are separate properties, and each
			// is copied to its same-named counterpart. SyncToCrm and SyncToErp are carried
			// independently of each other.
			ErpSyncFieldMapping destination = new ErpSyncFieldMapping
			{
				ErpFieldId = source.ErpFieldId,
				CrmFieldKey = source.CrmFieldKey,
				CrmDisplayName = source.CrmDisplayName,
				CrmDisplayTooltip = source.CrmDisplayTooltip,
				ErpFieldKey = source.ErpFieldKey,
				FieldType = FieldMetadataTypeConverter.ToServices84(source.FieldType),
				ErpDisplayName = source.ErpDisplayName,
				ErpDisplayTooltip = source.ErpDisplayTooltip,
				SyncToCrm = source.SyncToCrm,
				SyncToErp = source.SyncToErp,
				ShowInGui = source.ShowInGui,
				ShowInSearch = source.ShowInSearch,
				AlreadyMapped = source.AlreadyMapped,
				MissingInERP = source.MissingInERP,
				MissingInCRM = source.MissingInCRM,
				Access = FieldAccessConverter.ToServices84(source.Access)

				    	};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		public static Proxy.ErpSyncFieldMapping FromServices84(this ErpSyncFieldMapping source)
		{
			if(source == null)
				return null;

			// Sixteen properties are set here, the same set as in ToServices84. Keeping the two
			// lists in step is what stops a proxy-to-Services84-to-proxy round trip from dropping
			// a field.
			Proxy.ErpSyncFieldMapping destination = new Proxy.ErpSyncFieldMapping
		    {
		        ErpFieldId = source.ErpFieldId,
		    	CrmFieldKey = source.CrmFieldKey,
		    	CrmDisplayName = source.CrmDisplayName,
		    	CrmDisplayTooltip = source.CrmDisplayTooltip,
		    	ErpFieldKey = source.ErpFieldKey,
		    	FieldType = FieldMetadataTypeConverter.FromServices84(source.FieldType),
		    	ErpDisplayName = source.ErpDisplayName,
		    	ErpDisplayTooltip = source.ErpDisplayTooltip,
		    	SyncToCrm = source.SyncToCrm,
		    	SyncToErp = source.SyncToErp,
		    	ShowInGui = source.ShowInGui,
		    	ShowInSearch = source.ShowInSearch,
		    	AlreadyMapped = source.AlreadyMapped,
		    	MissingInERP = source.MissingInERP,
		    	MissingInCRM = source.MissingInCRM,
		    	Access = FieldAccessConverter.FromServices84(source.Access)
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		/// <summary>
		/// A null array returns null and an empty array returns an empty one. Each element is
		/// converted by the single-object overload at the same index.
		/// </summary>
		public static ErpSyncFieldMapping[] ToServices84(this Proxy.ErpSyncFieldMapping[] source)
		{
		    if(source == null)
		        return null;

		    var result = new ErpSyncFieldMapping[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.ErpSyncFieldMapping[] FromServices84(this ErpSyncFieldMapping[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.ErpSyncFieldMapping[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
