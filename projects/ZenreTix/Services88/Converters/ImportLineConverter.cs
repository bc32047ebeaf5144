using System;
using ZenreTix.Services88;
using CrmSchema = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for ADO.NET data set ZenreTix.CRM.Services.ImportLine to Services 8.8 ServiceGateway proxy entity ZenreTix.Services88.Proxy.ImportLine
	/// </summary>
	public static class ImportLineConverter
	{
		/// <summary>
		/// ADO.NET data set entity to ServiceGateway proxy entity converter
		/// </summary>
		public static ImportLine ToServices88(this CrmSchema.ImportLine source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new ImportLine();
			// Values is assigned directly, not converted element by element, so it must be the
			// same type on both sides.
			output.Values = source.Values; 
			output.Selected = source.Selected; 
			output.Operation = source.Operation.ToServices88(); 
			output.Type = source.Type.ToServices88(); 
			output.ExternalKey = source.ExternalKey; 
			// This overload, taking the output object, runs last, so members it sets replace those
			// assigned above.
			source.ToServices88(output);

			return output;
		}

		/// <summary>
		/// ServiceGateway proxy entity to ADO.NET data set entity converter
		/// </summary>
		public static CrmSchema.ImportLine FromServices88(this ImportLine source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new CrmSchema.ImportLine();
			output.Values = source.Values; 
			output.Selected = source.Selected; 
			output.Operation = source.Operation.FromServices88(); 
			output.Type = source.Type.FromServices88(); 
			output.ExternalKey = source.ExternalKey; 
			// Runs after the field copies; its writes take precedence.
			source.FromServices88(output);

			return output;
		}
		/// <summary>
		/// Array of ADO.NET data set entities to array of ServiceGateway proxy entities
		/// </summary>
		public static ImportLine[] ToServices88(this ZenreTix.CRM.Services.ImportLine[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// Keeps input length and order; null elements map to null.
			var output = new ImportLine[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = ToServices88(source[i]);
			}
			return output;
		}
		
		/// <summary>
		/// Array of ServiceGateway proxy entities to array of ADO.NET data set entities
		/// </summary>
		public static ZenreTix.CRM.Services.ImportLine[] FromServices88(this ImportLine[] source)
		{
			if(source == null)
			{
				return null; 
			}

			var output = new CrmSchema.ImportLine[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = FromServices88(source[i]);
			}
			return output;
		}

	}
}
