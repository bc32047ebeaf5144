/*
 * Converts ErpSyncActorTypeMapping between the proxy and Services84 shapes in both directions.
 * ErpConnectionId and IsActive are assigned directly. The field mappings and the two actor types
 * go through ErpSyncFieldMappingConverter, ErpActorTypeConverter and CrmActorTypeConverter. Every
 * single-object conversion ends with a CustomConverters call, and the array overloads map element
 * by element into a new array of the same length.
 */
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class ErpSyncActorTypeMappingConverter
	{
		
		public static ErpSyncActorTypeMapping ToServices84(this Proxy.ErpSyncActorTypeMapping source)
		{
			if (source == null)
				return null;

			// FieldMappings goes through ErpSyncFieldMappingConverter in this document, which
			// returns null for a null source and, for an array, keeps element order and length.
			ErpSyncActorTypeMapping destination = new ErpSyncActorTypeMapping
			{
				ErpConnectionId = source.ErpConnectionId,
				IsActive = source.IsActive,
				FieldMappings = ErpSyncFieldMappingConverter.ToServices84(source.FieldMappings),
				ActorTypeErp = ErpActorTypeConverter.ToServices84(source.ActorTypeErp),
				ActorTypeCrm = CrmActorTypeConverter.ToServices84(source.ActorTypeCrm)

				    	};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		public static Proxy.ErpSyncActorTypeMapping FromServices84(this ErpSyncActorTypeMapping source)
		{
			if(source == null)
				return null;

			Proxy.ErpSyncActorTypeMapping destination = new Proxy.ErpSyncActorTypeMapping
		    {
		        ErpConnectionId = source.ErpConnectionId,
		    	IsActive = source.IsActive,
		    	FieldMappings = ErpSyncFieldMappingConverter.FromServices84(source.FieldMappings),
		    	ActorTypeErp = ErpActorTypeConverter.FromServices84(source.ActorTypeErp),
		    	ActorTypeCrm = CrmActorTypeConverter.FromServices84(source.ActorTypeCrm)
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		public static ErpSyncActorTypeMapping[] ToServices84(this Proxy.ErpSyncActorTypeMapping[] source)
		{
		    if(source == null)
		        return null;

		    var result = new ErpSyncActorTypeMapping[source.Length];
		    // Index i of the result holds the conversion of index i of the source, so order and
		    // length carry over. For example, three inputs with a null in the middle give three
		    // outputs with a null in the middle.
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.ErpSyncActorTypeMapping[] FromServices84(this ErpSyncActorTypeMapping[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.ErpSyncActorTypeMapping[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
