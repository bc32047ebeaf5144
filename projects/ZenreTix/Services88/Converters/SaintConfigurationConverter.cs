using System;
using ZenreTix.Services88;
using CrmSchema = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for ADO.NET data set ZenreTix.CRM.Services.SaintConfiguration to Services 8.8 ServiceGateway proxy entity ZenreTix.Services88.Proxy.SaintConfiguration
	/// </summary>
	public static class SaintConfigurationConverter
	{
		/// <summary>
		/// ADO.NET data set entity to ServiceGateway proxy entity converter
		/// </summary>
		public static SaintConfiguration ToServices88(this CrmSchema.SaintConfiguration source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new SaintConfiguration();
			output.OwnerTable = source.OwnerTable; 
			output.Enabled = source.Enabled; 
			output.Period1 = source.Period1; 
			output.Period2 = source.Period2; 
			output.Period3 = source.Period3; 
			// Both generation dates lose their Kind here but keep their ticks, so the proxy
			// receives clock times with no zone.
			output.GenerationStart = DateTime.SpecifyKind(source.GenerationStart, DateTimeKind.Unspecified); 
			output.GenerationEnd = DateTime.SpecifyKind(source.GenerationEnd, DateTimeKind.Unspecified); 
			output.RowsGenerated = source.RowsGenerated; 
			// This overload, taking the output object, runs after every explicit field and can
			// override them.
			source.ToServices88(output);

			return output;
		}

		/// <summary>
		/// ServiceGateway proxy entity to ADO.NET data set entity converter
		/// </summary>
		public static CrmSchema.SaintConfiguration FromServices88(this SaintConfiguration source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new CrmSchema.SaintConfiguration();
			output.OwnerTable = source.OwnerTable; 
			output.Enabled = source.Enabled; 
			output.Period1 = source.Period1; 
			output.Period2 = source.Period2; 
			output.Period3 = source.Period3; 
			// Dates come back as received with no Kind restored, so a Utc value stored earlier
			// returns Unspecified.
			output.GenerationStart = source.GenerationStart; 
			output.GenerationEnd = source.GenerationEnd; 
			output.RowsGenerated = source.RowsGenerated; 
			source.FromServices88(output);

			return output;
		}
		/// <summary>
		/// Array of ADO.NET data set entities to array of ServiceGateway proxy entities
		/// </summary>
		public static SaintConfiguration[] ToServices88(this ZenreTix.CRM.Services.SaintConfiguration[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// Output keeps input length and order; null elements remain null.
			var output = new SaintConfiguration[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = ToServices88(source[i]);
			}
			return output;
		}
		
		/// <summary>
		/// Array of ServiceGateway proxy entities to array of ADO.NET data set entities
		/// </summary>
		public static ZenreTix.CRM.Services.SaintConfiguration[] FromServices88(this SaintConfiguration[] source)
		{
			if(source == null)
			{
				return null; 
			}

			var output = new CrmSchema.SaintConfiguration[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = FromServices88(source[i]);
			}
			return output;
		}

	}
}
