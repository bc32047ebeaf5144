/*
 * Converts Favourite between the proxy and Services84 types, singly and as arrays. It assigns
 * TableName, RecordId, AssociateId and ExtraInfo directly, then calls CustomConverters with source
 * and destination.
 */
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class FavouriteConverter
	{
		
		/// <summary>
		/// Null input returns null before any object is built, so CustomConverters is never called
		/// for null.
		/// </summary>
		public static Favourite ToServices84(this Proxy.Favourite source)
		{
			if (source == null)
				return null;

			Favourite destination = new Favourite
			{
				TableName = source.TableName,
				RecordId = source.RecordId,
				AssociateId = source.AssociateId,
				ExtraInfo = source.ExtraInfo
				    	};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		public static Proxy.Favourite FromServices84(this Favourite source)
		{
			if(source == null)
				return null;

			Proxy.Favourite destination = new Proxy.Favourite
		    {
		        TableName = source.TableName,
		    	RecordId = source.RecordId,
		    	AssociateId = source.AssociateId,
		    	ExtraInfo = source.ExtraInfo
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		/// <summary>
		/// The result array has the source's length and keeps its order. An empty input gives an
		/// empty array, and a null input gives null.
		/// </summary>
		public static Favourite[] ToServices84(this Proxy.Favourite[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Favourite[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.Favourite[] FromServices84(this Favourite[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.Favourite[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
