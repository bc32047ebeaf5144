using System;
using ZenreTix.Services88;
using CrmSchema = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for ADO.NET data set ZenreTix.CRM.Services.StatusMonitorPeriods to Services 8.8 ServiceGateway proxy entity ZenreTix.Services88.Proxy.StatusMonitorPeriods
	/// </summary>
	public static class StatusMonitorPeriodsConverter
	{
		/// <summary>
		/// ADO.NET data set entity to ServiceGateway proxy entity converter
		/// </summary>
		public static StatusMonitorPeriods ToServices88(this CrmSchema.StatusMonitorPeriods source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new StatusMonitorPeriods();
			// Period1 to Period3 are copied unchanged in both directions, with no check of their
			// range or order.
			output.Period1 = source.Period1; 
			output.Period2 = source.Period2; 
			output.Period3 = source.Period3; 
			// This overload, taking the output object, runs after the three periods are set, so it
			// can override them.
			source.ToServices88(output);

			return output;
		}

		/// <summary>
		/// ServiceGateway proxy entity to ADO.NET data set entity converter
		/// </summary>
		public static CrmSchema.StatusMonitorPeriods FromServices88(this StatusMonitorPeriods source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new CrmSchema.StatusMonitorPeriods();
			output.Period1 = source.Period1; 
			output.Period2 = source.Period2; 
			output.Period3 = source.Period3; 
			// Runs last; its writes replace the period values above.
			source.FromServices88(output);

			return output;
		}
		/// <summary>
		/// Array of ADO.NET data set entities to array of ServiceGateway proxy entities
		/// </summary>
		public static StatusMonitorPeriods[] ToServices88(this ZenreTix.CRM.Services.StatusMonitorPeriods[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// One slot per input element, in order; null elements pass through.
			var output = new StatusMonitorPeriods[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = ToServices88(source[i]);
			}
			return output;
		}
		
		/// <summary>
		/// Array of ServiceGateway proxy entities to array of ADO.NET data set entities
		/// </summary>
		public static ZenreTix.CRM.Services.StatusMonitorPeriods[] FromServices88(this StatusMonitorPeriods[] source)
		{
			if(source == null)
			{
				return null; 
			}

			var output = new CrmSchema.StatusMonitorPeriods[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = FromServices88(source[i]);
			}
			return output;
		}

	}
}
