using System;
using ZenreTix.Services88;
using CrmSchema = ZenreTix.CRM.Documents;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for ADO.NET data set ZenreTix.CRM.Documents.VersionInfo to Services 8.8 ServiceGateway proxy entity ZenreTix.Services88.Proxy.VersionInfo
	/// </summary>
	public static class VersionInfoConverter
	{
		/// <summary>
		/// ADO.NET data set entity to ServiceGateway proxy entity converter
		/// </summary>
		public static VersionInfo ToServices88(this CrmSchema.VersionInfo source)
		{
			// A null record maps to null rather than an empty proxy, so callers must keep null
			// checks on the result.
			if(source == null)
			{
				return null; 
			}

			var output =  new VersionInfo();
			output.ExternalReference = source.ExternalReference; 
			output.DocumentId = source.DocumentId; 
			output.VersionId = source.VersionId; 
			// SpecifyKind changes only the Kind flag, not the ticks, so 14:00 UTC leaves as a
			// plain 14:00 with no zone; the proxy side never sees whether the stored value was UTC
			// or local time.
			output.CheckedInDate = DateTime.SpecifyKind(source.CheckedInDate, DateTimeKind.Unspecified); 
			output.CheckedInByName = source.CheckedInByName; 
			output.CheckedInByAssociateId = source.CheckedInByAssociateId; 
			output.Description = source.Description; 
			output.DisplayText = source.DisplayText; 
			output.ExtraFields = source.ExtraFields; 

			return output;
		}

		/// <summary>
		/// ServiceGateway proxy entity to ADO.NET data set entity converter
		/// </summary>
		public static CrmSchema.VersionInfo FromServices88(this VersionInfo source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new CrmSchema.VersionInfo();
			output.ExternalReference = source.ExternalReference; 
			output.DocumentId = source.DocumentId; 
			output.VersionId = source.VersionId; 
			// The date comes back as received, with no Kind restored, so a round trip turns a Utc
			// or Local value into Unspecified while keeping the same clock time.
			output.CheckedInDate = source.CheckedInDate; 
			output.CheckedInByName = source.CheckedInByName; 
			output.CheckedInByAssociateId = source.CheckedInByAssociateId; 
			output.Description = source.Description; 
			output.DisplayText = source.DisplayText; 
			output.ExtraFields = source.ExtraFields; 

			return output;
		}
		/// <summary>
		/// Array of ADO.NET data set entities to array of ServiceGateway proxy entities
		/// </summary>
		public static VersionInfo[] ToServices88(this ZenreTix.CRM.Documents.VersionInfo[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// The output array has the same length and order as the input; a null element stays
			// null at the same index because the single-item overload returns null for it.
			var output = new VersionInfo[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = ToServices88(source[i]);
			}
			return output;
		}
		
		/// <summary>
		/// Array of ServiceGateway proxy entities to array of ADO.NET data set entities
		/// </summary>
		public static ZenreTix.CRM.Documents.VersionInfo[] FromServices88(this VersionInfo[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// Same length and order as the input; null elements pass through as null.
			var output = new CrmSchema.VersionInfo[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = FromServices88(source[i]);
			}
			return output;
		}

	}
}
