/*
 * Converts ErpSyncEngineStatus between the proxy and Services84 types in both directions, with
 * array overloads. IsRunning, StatusMessage and Interval are assigned directly each way.
 * CustomConverters then receives the source and the filled destination.
 */
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class ErpSyncEngineStatusConverter
	{
		
		public static ErpSyncEngineStatus ToServices84(this Proxy.ErpSyncEngineStatus source)
		{
			if (source == null)
				return null;

			// None of these three properties has its own converter, so each must have assignable
			// types on both sides.
			ErpSyncEngineStatus destination = new ErpSyncEngineStatus
			{
				IsRunning = source.IsRunning,
				StatusMessage = source.StatusMessage,
				Interval = source.Interval

				    	};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		/// <summary>
		/// Null input gives null here too, and CustomConverters is not reached.
		/// </summary>
		public static Proxy.ErpSyncEngineStatus FromServices84(this ErpSyncEngineStatus source)
		{
			if(source == null)
				return null;

			Proxy.ErpSyncEngineStatus destination = new Proxy.ErpSyncEngineStatus
		    {
		        IsRunning = source.IsRunning,
		    	StatusMessage = source.StatusMessage,
		    	Interval = source.Interval
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		/// <summary>
		/// Returns null for a null array. Otherwise it returns a new array of equal length whose
		/// slots match the source by index.
		/// </summary>
		public static ErpSyncEngineStatus[] ToServices84(this Proxy.ErpSyncEngineStatus[] source)
		{
		    if(source == null)
		        return null;

		    var result = new ErpSyncEngineStatus[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.ErpSyncEngineStatus[] FromServices84(this ErpSyncEngineStatus[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.ErpSyncEngineStatus[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
