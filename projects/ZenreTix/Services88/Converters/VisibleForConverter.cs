using System;
using ZenreTix.Services88;
using CrmSchema = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for ADO.NET data set ZenreTix.CRM.Services.VisibleFor to Services 8.8 ServiceGateway proxy entity ZenreTix.Services88.Proxy.VisibleFor
	/// </summary>
	public static class VisibleForConverter
	{
		/// <summary>
		/// ADO.NET data set entity to ServiceGateway proxy entity converter
		/// </summary>
		public static VisibleFor ToServices88(this CrmSchema.VisibleFor source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new VisibleFor();
			output.VisibleId = source.VisibleId; 
			// Visibility goes through its own converter instead of a direct copy, because the two
			// sides use separate types for it.
			output.Visibility = source.Visibility.ToServices88(); 
			output.DisplayValue = source.DisplayValue; 
			// This calls another ToServices88 overload taking the output object, to copy members
			// not listed here; it runs last, so anything it sets overrides the assignments above.
			source.ToServices88(output);

			return output;
		}

		/// <summary>
		/// ServiceGateway proxy entity to ADO.NET data set entity converter
		/// </summary>
		public static CrmSchema.VisibleFor FromServices88(this VisibleFor source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new CrmSchema.VisibleFor();
			output.VisibleId = source.VisibleId; 
			output.Visibility = source.Visibility.FromServices88(); 
			output.DisplayValue = source.DisplayValue; 
			// Runs after the field copies, so values it writes take precedence over those set
			// above.
			source.FromServices88(output);

			return output;
		}
		/// <summary>
		/// Array of ADO.NET data set entities to array of ServiceGateway proxy entities
		/// </summary>
		public static VisibleFor[] ToServices88(this ZenreTix.CRM.Services.VisibleFor[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// One output slot per input element, in order; null elements stay null.
			var output = new VisibleFor[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = ToServices88(source[i]);
			}
			return output;
		}
		
		/// <summary>
		/// Array of ServiceGateway proxy entities to array of ADO.NET data set entities
		/// </summary>
		public static ZenreTix.CRM.Services.VisibleFor[] FromServices88(this VisibleFor[] source)
		{
			if(source == null)
			{
				return null; 
			}

			var output = new CrmSchema.VisibleFor[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = FromServices88(source[i]);
			}
			return output;
		}

	}
}
