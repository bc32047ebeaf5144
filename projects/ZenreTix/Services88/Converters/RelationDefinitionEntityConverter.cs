using System;
using ZenreTix.Services88;
using CrmSchema = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for ADO.NET data set ZenreTix.CRM.Services.RelationDefinitionEntity to Services 8.8 ServiceGateway proxy entity ZenreTix.Services88.Proxy.RelationDefinitionEntity
	/// </summary>
	public static class RelationDefinitionEntityConverter
	{
		/// <summary>
		/// ADO.NET data set entity to ServiceGateway proxy entity converter
		/// </summary>
		public static RelationDefinitionEntity ToServices88(this CrmSchema.RelationDefinitionEntity source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new RelationDefinitionEntity();
			output.ReldefId = source.ReldefId; 
			output.Name = source.Name; 
			output.Tooltip = source.Tooltip; 
			output.PassiveText = source.PassiveText; 
			output.Deleted = source.Deleted; 
			output.Rank = source.Rank; 
			// Source and Destination are converted through their own type's converter, not copied
			// as references.
			output.Source = source.Source.ToServices88(); 
			output.Destination = source.Destination.ToServices88(); 
			// This overload, taking the output object, runs last and can override the fields set
			// above.
			source.ToServices88(output);

			return output;
		}

		/// <summary>
		/// ServiceGateway proxy entity to ADO.NET data set entity converter
		/// </summary>
		public static CrmSchema.RelationDefinitionEntity FromServices88(this RelationDefinitionEntity source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new CrmSchema.RelationDefinitionEntity();
			output.ReldefId = source.ReldefId; 
			output.Name = source.Name; 
			output.Tooltip = source.Tooltip; 
			output.PassiveText = source.PassiveText; 
			output.Deleted = source.Deleted; 
			output.Rank = source.Rank; 
			output.Source = source.Source.FromServices88(); 
			output.Destination = source.Destination.FromServices88(); 
			// Runs after the field copies, so its values take precedence.
			source.FromServices88(output);

			return output;
		}
		/// <summary>
		/// Array of ADO.NET data set entities to array of ServiceGateway proxy entities
		/// </summary>
		public static RelationDefinitionEntity[] ToServices88(this ZenreTix.CRM.Services.RelationDefinitionEntity[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// Output keeps input length and order, including null elements.
			var output = new RelationDefinitionEntity[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = ToServices88(source[i]);
			}
			return output;
		}
		
		/// <summary>
		/// Array of ServiceGateway proxy entities to array of ADO.NET data set entities
		/// </summary>
		public static ZenreTix.CRM.Services.RelationDefinitionEntity[] FromServices88(this RelationDefinitionEntity[] source)
		{
			if(source == null)
			{
				return null; 
			}

			var output = new CrmSchema.RelationDefinitionEntity[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = FromServices88(source[i]);
			}
			return output;
		}

	}
}
