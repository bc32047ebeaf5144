/*
 * Converts ErpSyncEngine between the proxy and Services84 types, singly and as arrays. Neither
 * initializer sets a property, so each new destination starts with its type's default values. The
 * only mapping step is the CustomConverters call, which receives source and destination.
 */
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class ErpSyncEngineConverter
	{
		
		public static ErpSyncEngine ToServices84(this Proxy.ErpSyncEngine source)
		{
			if (source == null)
				return null;

			// Because the initializer is empty, the destination carries nothing from the source
			// unless CustomConverters assigns it.
			ErpSyncEngine destination = new ErpSyncEngine
			{
				
			};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		public static Proxy.ErpSyncEngine FromServices84(this ErpSyncEngine source)
		{
			if(source == null)
				return null;

			Proxy.ErpSyncEngine destination = new Proxy.ErpSyncEngine
		    {
		        
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		/// <summary>
		/// Elements map one to one by index, and null elements stay null.
		/// </summary>
		public static ErpSyncEngine[] ToServices84(this Proxy.ErpSyncEngine[] source)
		{
		    if(source == null)
		        return null;

		    var result = new ErpSyncEngine[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.ErpSyncEngine[] FromServices84(this ErpSyncEngine[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.ErpSyncEngine[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
