using System;
using ZenreTix.Services88;
using CrmSchema = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for ADO.NET data set ZenreTix.CRM.Services.RefCountEntity to Services 8.8 ServiceGateway proxy entity ZenreTix.Services88.Proxy.RefCountEntity
	/// </summary>
	public static class RefCountEntityConverter
	{
		/// <summary>
		/// ADO.NET data set entity to ServiceGateway proxy entity converter
		/// </summary>
		public static RefCountEntity ToServices88(this CrmSchema.RefCountEntity source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new RefCountEntity();
			output.RefCountsId = source.RefCountsId; 
			output.Field = source.Field; 
			output.RecordId = source.RecordId; 
			// SuggestedRecords is converted as a whole through its converter, so a null value
			// there is passed to that converter as it stands.
			output.SuggestedRecords = source.SuggestedRecords.ToServices88(); 
			output.CurrentValue = source.CurrentValue; 
			output.TravelPrefix = source.TravelPrefix; 
			output.SatPrefix = source.SatPrefix; 
			output.Allocate = source.Allocate; 
			output.Unique = source.Unique; 
			output.ReadOnly = source.ReadOnly; 
			output.AllowBlank = source.AllowBlank; 
			// This overload, taking the output object, runs last, so a member it also sets
			// overrides the value above.
			source.ToServices88(output);

			return output;
		}

		/// <summary>
		/// ServiceGateway proxy entity to ADO.NET data set entity converter
		/// </summary>
		public static CrmSchema.RefCountEntity FromServices88(this RefCountEntity source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new CrmSchema.RefCountEntity();
			output.RefCountsId = source.RefCountsId; 
			output.Field = source.Field; 
			output.RecordId = source.RecordId; 
			output.SuggestedRecords = source.SuggestedRecords.FromServices88(); 
			output.CurrentValue = source.CurrentValue; 
			output.TravelPrefix = source.TravelPrefix; 
			output.SatPrefix = source.SatPrefix; 
			output.Allocate = source.Allocate; 
			output.Unique = source.Unique; 
			output.ReadOnly = source.ReadOnly; 
			output.AllowBlank = source.AllowBlank; 
			// Runs after the field copies; its values take precedence.
			source.FromServices88(output);

			return output;
		}
		/// <summary>
		/// Array of ADO.NET data set entities to array of ServiceGateway proxy entities
		/// </summary>
		public static RefCountEntity[] ToServices88(this ZenreTix.CRM.Services.RefCountEntity[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// Same length and order as the input, with null elements kept as null.
			var output = new RefCountEntity[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = ToServices88(source[i]);
			}
			return output;
		}
		
		/// <summary>
		/// Array of ServiceGateway proxy entities to array of ADO.NET data set entities
		/// </summary>
		public static ZenreTix.CRM.Services.RefCountEntity[] FromServices88(this RefCountEntity[] source)
		{
			if(source == null)
			{
				return null; 
			}

			var output = new CrmSchema.RefCountEntity[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = FromServices88(source[i]);
			}
			return output;
		}

	}
}
