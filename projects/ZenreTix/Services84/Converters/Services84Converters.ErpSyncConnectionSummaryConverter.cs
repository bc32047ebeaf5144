/*
 * Converts ErpSyncConnectionSummary between the proxy and Services84 types, singly and as arrays.
 * Text and flags are assigned directly, and Actors goes through ErpSyncActorSummaryConverter.
 * LastSync is handled differently in each direction. CustomConverters is invoked after the
 * initializer in both single-object methods.
 */
using System;
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class ErpSyncConnectionSummaryConverter
	{
		
		public static ErpSyncConnectionSummary ToServices84(this Proxy.ErpSyncConnectionSummary source)
		{
			if (source == null)
				return null;

			// Towards Services84, LastSync keeps its ticks, but DateTime.SpecifyKind resets its
			// Kind to Unspecified with no time-zone conversion. A Utc value reading 12:00 arrives
			// as 12:00 with Kind Unspecified.
			ErpSyncConnectionSummary destination = new ErpSyncConnectionSummary
			{
				DisplayName = source.DisplayName,
				DisplayDescription = source.DisplayDescription,
				Active = source.Active,
				Deleted = source.Deleted,
				LastSync = DateTime.SpecifyKind(source.LastSync, DateTimeKind.Unspecified),
				Actors = ErpSyncActorSummaryConverter.ToServices84(source.Actors)

			};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		public static Proxy.ErpSyncConnectionSummary FromServices84(this ErpSyncConnectionSummary source)
		{
			if(source == null)
				return null;

			// This direction assigns LastSync unchanged, so whatever Kind the Services84 value
			// carries reaches the proxy. A round trip does not restore a Kind that was reset on
			// the way in.
			Proxy.ErpSyncConnectionSummary destination = new Proxy.ErpSyncConnectionSummary
		    {
		        DisplayName = source.DisplayName,
		    	DisplayDescription = source.DisplayDescription,
		    	Active = source.Active,
		    	Deleted = source.Deleted,
		    	LastSync = source.LastSync,
		    	Actors = ErpSyncActorSummaryConverter.FromServices84(source.Actors)
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		public static ErpSyncConnectionSummary[] ToServices84(this Proxy.ErpSyncConnectionSummary[] source)
		{
		    if(source == null)
		        return null;

		    var result = new ErpSyncConnectionSummary[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.ErpSyncConnectionSummary[] FromServices84(this ErpSyncConnectionSummary[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.ErpSyncConnectionSummary[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
