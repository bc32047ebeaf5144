using System;
using ZenreTix.Services88;
using CrmSchema = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for ADO.NET data set ZenreTix.CRM.Services.FreeText to Services 8.8 ServiceGateway proxy entity ZenreTix.Services88.Proxy.FreeText
	/// </summary>
	public static class FreeTextConverter
	{
		/// <summary>
		/// ADO.NET data set entity to ServiceGateway proxy entity converter
		/// </summary>
		public static FreeText ToServices88(this CrmSchema.FreeText source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new FreeText();
			output.FreeTextEnabled = source.FreeTextEnabled; 
			output.SingleWordOperator = source.SingleWordOperator.ToServices88(); 
			output.MultiWordOperator = source.MultiWordOperator.ToServices88(); 
			output.CountWords = source.CountWords; 
			output.Occurrences = source.Occurrences; 
			// LastGenerated leaves with Kind Unspecified but the same ticks, so the receiver
			// cannot tell whether it was UTC or local.
			output.LastGenerated = DateTime.SpecifyKind(source.LastGenerated, DateTimeKind.Unspecified); 
			output.AutoEnableTravelAreas = source.AutoEnableTravelAreas; 
			// This overload, taking the output object, runs after every explicit field and can
			// override them.
			source.ToServices88(output);

			return output;
		}

		/// <summary>
		/// ServiceGateway proxy entity to ADO.NET data set entity converter
		/// </summary>
		public static CrmSchema.FreeText FromServices88(this FreeText source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new CrmSchema.FreeText();
			output.FreeTextEnabled = source.FreeTextEnabled; 
			output.SingleWordOperator = source.SingleWordOperator.FromServices88(); 
			output.MultiWordOperator = source.MultiWordOperator.FromServices88(); 
			output.CountWords = source.CountWords; 
			output.Occurrences = source.Occurrences; 
			// The date comes back as received, with no Kind restored.
			output.LastGenerated = source.LastGenerated; 
			output.AutoEnableTravelAreas = source.AutoEnableTravelAreas; 
			source.FromServices88(output);

			return output;
		}
		/// <summary>
		/// Array of ADO.NET data set entities to array of ServiceGateway proxy entities
		/// </summary>
		public static FreeText[] ToServices88(this ZenreTix.CRM.Services.FreeText[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// Output keeps the input length and order; null elements stay null.
			var output = new FreeText[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = ToServices88(source[i]);
			}
			return output;
		}
		
		/// <summary>
		/// Array of ServiceGateway proxy entities to array of ADO.NET data set entities
		/// </summary>
		public static ZenreTix.CRM.Services.FreeText[] FromServices88(this FreeText[] source)
		{
			if(source == null)
			{
				return null; 
			}

			var output = new CrmSchema.FreeText[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = FromServices88(source[i]);
			}
			return output;
		}

	}
}
