/*
 * Converts CriteriaInformation between the proxy type in ZenreTix.CRM.Services and the Services84
 * type in both directions, as extension methods for single objects and arrays. Each single-object
 * conversion builds a new destination and converts the three nested collections through their own
 * converters. It then hands source and destination to CustomConverters before returning. The array
 * overloads call the single-object overload for each element.
 */
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class CriteriaInformationConverter
	{
		public static CriteriaInformation ToServices84(this Proxy.CriteriaInformation source)
		{
			if (source == null)
				return null;

			// Restrictions, columns and rows are not assigned directly. Each goes through its
			// matching converter so that the nested values change namespace as well.
			CriteriaInformation destination = new CriteriaInformation
			{
				Restrictions =  ArchiveRestrictionInfoConverter.ToServices84(source.Restrictions),
				CriteriaArchiveColumns =  ArchiveColumnInfoConverter.ToServices84(source.CriteriaArchiveColumns),
				CriteriaArchiveRows =  ArchiveListItemConverter.ToServices84(source.CriteriaArchiveRows)
				    	};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			// The destination is returned only after the CustomConverters call, which receives it
			// with the initializer's values already in place.
			return destination;
		} 
		
		public static Proxy.CriteriaInformation FromServices84(this CriteriaInformation source)
		{
			if(source == null)
				return null;

			Proxy.CriteriaInformation destination = new Proxy.CriteriaInformation
		    {
		        Restrictions = ArchiveRestrictionInfoConverter.FromServices84(source.Restrictions),
		    	CriteriaArchiveColumns = ArchiveColumnInfoConverter.FromServices84(source.CriteriaArchiveColumns),
		    	CriteriaArchiveRows = ArchiveListItemConverter.FromServices84(source.CriteriaArchiveRows)
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		public static CriteriaInformation[] ToServices84(this Proxy.CriteriaInformation[] source)
		{
		    if(source == null)
		        return null;

		    var result = new CriteriaInformation[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.CriteriaInformation[] FromServices84(this CriteriaInformation[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.CriteriaInformation[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
