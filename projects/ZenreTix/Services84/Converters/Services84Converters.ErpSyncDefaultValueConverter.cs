/*
 * Converts ErpSyncDefaultValue between the proxy and Services84 types in both directions, for
 * single objects and arrays. Most properties are assigned directly, while FieldType and Access go
 * through FieldMetadataTypeConverter and FieldAccessConverter. CustomConverters runs last in each
 * single-object method, and the array overloads delegate to it per element.
 */
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class ErpSyncDefaultValueConverter
	{
		
		public static ErpSyncDefaultValue ToServices84(this Proxy.ErpSyncDefaultValue source)
		{
			if (source == null)
				return null;

			// HasFirstSyncDefaultValue and FirstSyncDefaultValue are assigned independently. The
			// flag is carried over as it stands rather than derived from whether
			// FirstSyncDefaultValue holds anything.
			ErpSyncDefaultValue destination = new ErpSyncDefaultValue
			{
				ErpFieldId = source.ErpFieldId,
				DefaultValue = source.DefaultValue,
				HasFirstSyncDefaultValue = source.HasFirstSyncDefaultValue,
				FirstSyncDefaultValue = source.FirstSyncDefaultValue,
				PromptUser = source.PromptUser,
				Mandatory = source.Mandatory,
				ErpFieldKey = source.ErpFieldKey,
				FieldType = FieldMetadataTypeConverter.ToServices84(source.FieldType),
				ListName = source.ListName,
				Access = FieldAccessConverter.ToServices84(source.Access)

				    	};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		public static Proxy.ErpSyncDefaultValue FromServices84(this ErpSyncDefaultValue source)
		{
			if(source == null)
				return null;

			// Mirrors the ToServices84 initializer field for field, using the reverse converters.
			// A property added to one initializer and not the other would be lost on one leg of a
			// round trip.
			Proxy.ErpSyncDefaultValue destination = new Proxy.ErpSyncDefaultValue
		    {
		        ErpFieldId = source.ErpFieldId,
		    	DefaultValue = source.DefaultValue,
		    	HasFirstSyncDefaultValue = source.HasFirstSyncDefaultValue,
		    	FirstSyncDefaultValue = source.FirstSyncDefaultValue,
		    	PromptUser = source.PromptUser,
		    	Mandatory = source.Mandatory,
		    	ErpFieldKey = source.ErpFieldKey,
		    	FieldType = FieldMetadataTypeConverter.FromServices84(source.FieldType),
		    	ListName = source.ListName,
		    	Access = FieldAccessConverter.FromServices84(source.Access)
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		public static ErpSyncDefaultValue[] ToServices84(this Proxy.ErpSyncDefaultValue[] source)
		{
		    if(source == null)
		        return null;

		    var result = new ErpSyncDefaultValue[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		/// <summary>
		/// Null input returns null, not an empty array, so callers see null and empty as different
		/// results.
		/// </summary>
		public static Proxy.ErpSyncDefaultValue[] FromServices84(this ErpSyncDefaultValue[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.ErpSyncDefaultValue[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
