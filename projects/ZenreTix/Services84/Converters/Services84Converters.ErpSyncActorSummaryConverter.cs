/*
 * Maps ErpSyncActorSummary both ways between the proxy namespace and Services84, for single
 * objects and arrays. ActorType passes through ErpActorTypeConverter, while HasMappings, Defaults
 * and Mappings are assigned straight from the source. After the initializer, CustomConverters
 * receives source and destination, and the array overloads reuse the single-object path at each
 * index.
 */
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class ErpSyncActorSummaryConverter
	{
		
		public static ErpSyncActorSummary ToServices84(this Proxy.ErpSyncActorSummary source)
		{
			if (source == null)
				return null;

			// Defaults and Mappings are assigned with no converter, so their types must already be
			// assignable across the two sides. Only ActorType is translated.
			ErpSyncActorSummary destination = new ErpSyncActorSummary
			{
				ActorType = ErpActorTypeConverter.ToServices84(source.ActorType),
				HasMappings = source.HasMappings,
				Defaults = source.Defaults,
				Mappings = source.Mappings

				    	};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		public static Proxy.ErpSyncActorSummary FromServices84(this ErpSyncActorSummary source)
		{
			if(source == null)
				return null;

			Proxy.ErpSyncActorSummary destination = new Proxy.ErpSyncActorSummary
		    {
		        ActorType = ErpActorTypeConverter.FromServices84(source.ActorType),
		    	HasMappings = source.HasMappings,
		    	Defaults = source.Defaults,
		    	Mappings = source.Mappings
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		/// <summary>
		/// A null array gives null and an empty array gives an empty array. A null element yields a
		/// null slot, because the single-object overload returns null for null input.
		/// </summary>
		public static ErpSyncActorSummary[] ToServices84(this Proxy.ErpSyncActorSummary[] source)
		{
		    if(source == null)
		        return null;

		    var result = new ErpSyncActorSummary[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.ErpSyncActorSummary[] FromServices84(this ErpSyncActorSummary[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.ErpSyncActorSummary[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
