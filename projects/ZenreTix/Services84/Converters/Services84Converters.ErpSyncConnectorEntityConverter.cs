/*
 * Copies ErpSyncConnectorEntity between the proxy and Services84 types in both directions, with
 * array overloads. All four properties are assigned directly, with no nested converters. Each
 * single-object conversion finishes by passing source and destination to CustomConverters.
 */
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class ErpSyncConnectorEntityConverter
	{
		
		/// <summary>
		/// Returns null for null input before anything is built. The array overload relies on this
		/// to turn null elements into null slots.
		/// </summary>
		public static ErpSyncConnectorEntity ToServices84(this Proxy.ErpSyncConnectorEntity source)
		{
			if (source == null)
				return null;

			ErpSyncConnectorEntity destination = new ErpSyncConnectorEntity
			{
				ErpConnectorId = source.ErpConnectorId,
				DisplayName = source.DisplayName,
				URL = source.URL,
				Deleted = source.Deleted
				    	};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		public static Proxy.ErpSyncConnectorEntity FromServices84(this ErpSyncConnectorEntity source)
		{
			if(source == null)
				return null;

			Proxy.ErpSyncConnectorEntity destination = new Proxy.ErpSyncConnectorEntity
		    {
		        ErpConnectorId = source.ErpConnectorId,
		    	DisplayName = source.DisplayName,
		    	URL = source.URL,
		    	Deleted = source.Deleted
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		/// <summary>
		/// The result is allocated at the source's length before the loop, so an empty input
		/// returns a new empty array rather than null.
		/// </summary>
		public static ErpSyncConnectorEntity[] ToServices84(this Proxy.ErpSyncConnectorEntity[] source)
		{
		    if(source == null)
		        return null;

		    var result = new ErpSyncConnectorEntity[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.ErpSyncConnectorEntity[] FromServices84(this ErpSyncConnectorEntity[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.ErpSyncConnectorEntity[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
