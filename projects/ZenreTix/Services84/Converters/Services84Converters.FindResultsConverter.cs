/*
 * Converts FindResults between the proxy and Services84 types in both directions, singly and as
 * arrays. ArchiveColumns and ArchiveRows pass through ArchiveColumnInfoConverter and
 * ArchiveListItemConverter, the same converters CriteriaInformationConverter uses for its criteria
 * columns and rows. RowCount is assigned directly.
 */
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class FindResultsConverter
	{
		public static FindResults ToServices84(this Proxy.FindResults source)
		{
			if (source == null)
				return null;

			// RowCount is taken from the source as given, not recomputed from ArchiveRows, so the
			// destination can hold a count that differs from its converted rows if the source's
			// did.
			FindResults destination = new FindResults
			{
				ArchiveColumns =  ArchiveColumnInfoConverter.ToServices84(source.ArchiveColumns),
				ArchiveRows =  ArchiveListItemConverter.ToServices84(source.ArchiveRows),
				RowCount = source.RowCount
				    	};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		public static Proxy.FindResults FromServices84(this FindResults source)
		{
			if(source == null)
				return null;

			Proxy.FindResults destination = new Proxy.FindResults
		    {
		        ArchiveColumns = ArchiveColumnInfoConverter.FromServices84(source.ArchiveColumns),
		    	ArchiveRows = ArchiveListItemConverter.FromServices84(source.ArchiveRows),
		    	RowCount = source.RowCount
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		/// <summary>
		/// A null array gives null. Otherwise each index is converted by the single-object
		/// overload, and null elements stay null.
		/// </summary>
		public static FindResults[] ToServices84(this Proxy.FindResults[] source)
		{
		    if(source == null)
		        return null;

		    var result = new FindResults[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.FindResults[] FromServices84(this FindResults[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.FindResults[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
