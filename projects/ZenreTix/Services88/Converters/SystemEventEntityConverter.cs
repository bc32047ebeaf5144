using System;
using ZenreTix.Services88;
using CrmSchema = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for ADO.NET data set ZenreTix.CRM.Services.SystemEventEntity to Services 8.8 ServiceGateway proxy entity ZenreTix.Services88.Proxy.SystemEventEntity
	/// </summary>
	public static class SystemEventEntityConverter
	{
		/// <summary>
		/// ADO.NET data set entity to ServiceGateway proxy entity converter
		/// </summary>
		public static SystemEventEntity ToServices88(this CrmSchema.SystemEventEntity source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new SystemEventEntity();
			output.SystemEventId = source.SystemEventId; 
			output.Scope = source.Scope.ToServices88(); 
			// Eta and Registered both leave with Kind Unspecified and unchanged ticks; a UTC value
			// is sent as the same clock time with no zone marking.
			output.Eta = DateTime.SpecifyKind(source.Eta, DateTimeKind.Unspecified); 
			output.Eventkey = source.Eventkey; 
			output.Eventmess = source.Eventmess; 
			output.ExtraInfo = source.ExtraInfo; 
			output.Owner = source.Owner; 
			output.UpdatedCount = source.UpdatedCount; 
			output.Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified); 
			output.ActivatedBy = source.ActivatedBy.ToServices88(); 
			// This overload, taking the output object, runs after the explicit fields and can
			// override them.
			source.ToServices88(output);

			return output;
		}

		/// <summary>
		/// ServiceGateway proxy entity to ADO.NET data set entity converter
		/// </summary>
		public static CrmSchema.SystemEventEntity FromServices88(this SystemEventEntity source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new CrmSchema.SystemEventEntity();
			output.SystemEventId = source.SystemEventId; 
			output.Scope = source.Scope.FromServices88(); 
			// Eta and Registered return as received, with no Kind restored.
			output.Eta = source.Eta; 
			output.Eventkey = source.Eventkey; 
			output.Eventmess = source.Eventmess; 
			output.ExtraInfo = source.ExtraInfo; 
			output.Owner = source.Owner; 
			output.UpdatedCount = source.UpdatedCount; 
			output.Registered = source.Registered; 
			output.ActivatedBy = source.ActivatedBy.FromServices88(); 
			source.FromServices88(output);

			return output;
		}
		/// <summary>
		/// Array of ADO.NET data set entities to array of ServiceGateway proxy entities
		/// </summary>
		public static SystemEventEntity[] ToServices88(this ZenreTix.CRM.Services.SystemEventEntity[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// One output per input, in order; null elements stay null.
			var output = new SystemEventEntity[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = ToServices88(source[i]);
			}
			return output;
		}
		
		/// <summary>
		/// Array of ServiceGateway proxy entities to array of ADO.NET data set entities
		/// </summary>
		public static ZenreTix.CRM.Services.SystemEventEntity[] FromServices88(this SystemEventEntity[] source)
		{
			if(source == null)
			{
				return null; 
			}

			var output = new CrmSchema.SystemEventEntity[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = FromServices88(source[i]);
			}
			return output;
		}

	}
}
