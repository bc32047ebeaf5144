/*
 * Converts ErpSyncFieldValue between the proxy and Services84 types in both directions, with array
 * overloads. All six properties, including Value and DisplayValue, are assigned directly with no
 * nested converter. CustomConverters is called last with source and destination.
 */
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class ErpSyncFieldValueConverter
	{
		
		public static ErpSyncFieldValue ToServices84(this Proxy.ErpSyncFieldValue source)
		{
			if (source == null)
				return null;

			// Value and DisplayValue are separate properties copied side by side, and neither is
			// computed from the other here.
			ErpSyncFieldValue destination = new ErpSyncFieldValue
			{
				DisplayName = source.DisplayName,
				CrmFieldKey = source.CrmFieldKey,
				Value = source.Value,
				DisplayValue = source.DisplayValue,
				SyncToCrm = source.SyncToCrm,
				SyncToErp = source.SyncToErp
				    	};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		public static Proxy.ErpSyncFieldValue FromServices84(this ErpSyncFieldValue source)
		{
			if(source == null)
				return null;

			Proxy.ErpSyncFieldValue destination = new Proxy.ErpSyncFieldValue
		    {
		        DisplayName = source.DisplayName,
		    	CrmFieldKey = source.CrmFieldKey,
		    	Value = source.Value,
		    	DisplayValue = source.DisplayValue,
		    	SyncToCrm = source.SyncToCrm,
		    	SyncToErp = source.SyncToErp
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		/// <summary>
		/// A null slot in the source becomes a null slot in the result, since ToServices84 returns
		/// null for null. The loop does not skip or compact entries.
		/// </summary>
		public static ErpSyncFieldValue[] ToServices84(this Proxy.ErpSyncFieldValue[] source)
		{
		    if(source == null)
		        return null;

		    var result = new ErpSyncFieldValue[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.ErpSyncFieldValue[] FromServices84(this ErpSyncFieldValue[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.ErpSyncFieldValue[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
