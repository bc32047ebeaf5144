/*
 * Converts document template entities between the CRM Services type and the Services 8.8 proxy
 * type, in both directions, for single objects and for arrays. Each single-object converter builds
 * a new target and copies plain members straight across. Typed members such as RecordType,
 * Direction and the doc-type and sender-mode values go through their own ToServices88 or
 * FromServices88 extension. Source and target are then handed to a two-argument overload. The
 * array converters call the single-object converter once per index, so null handling is the same
 * at both levels.
 */
using System;
using ZenreTix.Services88;
using CrmSchema = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for ADO.NET data set ZenreTix.CRM.Services.DocumentTemplateEntity to Services 8.8 ServiceGateway proxy entity ZenreTix.Services88.Proxy.DocumentTemplateEntity
	/// </summary>
	public static class DocumentTemplateEntityConverter
	{
		/// <summary>
		/// ADO.NET data set entity to ServiceGateway proxy entity converter
		/// </summary>
		public static DocumentTemplateEntity ToServices88(this CrmSchema.DocumentTemplateEntity source)
		{
			// A null source yields null rather than an exception, so callers can convert optional
			// values without checking first; the array converters rely on this for null elements.
			if(source == null)
			{
				return null; 
			}

			var output =  new DocumentTemplateEntity();
			output.DocumentTemplateId = source.DocumentTemplateId; 
			output.Name = source.Name; 
			output.Tooltip = source.Tooltip; 
			output.SaveInDb = source.SaveInDb; 
			output.Filename = source.Filename; 
			output.DefaultOref = source.DefaultOref; 
			// Typed members like RecordType are not assigned directly but passed through their own
			// ToServices88 extension, which yields the proxy-side value; the same pattern recurs
			// for Direction, QuoteDocType, PrivacyDocType, SenderEmailMode and InvitationDocType.
			output.RecordType = source.RecordType.ToServices88(); 
			output.Deleted = source.Deleted; 
			output.Direction = source.Direction.ToServices88(); 
			output.AutoeventId = source.AutoeventId; 
			output.IntentId = source.IntentId; 
			output.IsDefaultPublished = source.IsDefaultPublished; 
			output.Rank = source.Rank; 
			output.LoadTemplateFromPlugin = source.LoadTemplateFromPlugin; 
			output.MimeType = source.MimeType; 
			output.IsInUseInGuides = source.IsInUseInGuides; 
			output.DocumentTypeKey = source.DocumentTypeKey; 
			output.QuoteDocType = source.QuoteDocType.ToServices88(); 
			output.PrivacyDocType = source.PrivacyDocType.ToServices88(); 
			output.EmailSubject = source.EmailSubject; 
			output.IncludeSignature = source.IncludeSignature; 
			output.ShowCurrents = source.ShowCurrents; 
			output.SenderEmailMode = source.SenderEmailMode.ToServices88(); 
			output.SenderEmailAddress = source.SenderEmailAddress; 
			output.InvitationDocType = source.InvitationDocType.ToServices88(); 
			// Runs after every member copy, with the populated output as second argument, so any
			// value this overload sets on output replaces the one assigned above; moving it
			// earlier would let the copies overwrite it.
			source.ToServices88(output);

			return output;
		}

		/// <summary>
		/// ServiceGateway proxy entity to ADO.NET data set entity converter
		/// </summary>
		public static CrmSchema.DocumentTemplateEntity FromServices88(this DocumentTemplateEntity source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new CrmSchema.DocumentTemplateEntity();
			output.DocumentTemplateId = source.DocumentTemplateId; 
			output.Name = source.Name; 
			output.Tooltip = source.Tooltip; 
			output.SaveInDb = source.SaveInDb; 
			output.Filename = source.Filename; 
			output.DefaultOref = source.DefaultOref; 
			output.RecordType = source.RecordType.FromServices88(); 
			output.Deleted = source.Deleted; 
			output.Direction = source.Direction.FromServices88(); 
			output.AutoeventId = source.AutoeventId; 
			output.IntentId = source.IntentId; 
			output.IsDefaultPublished = source.IsDefaultPublished; 
			output.Rank = source.Rank; 
			output.LoadTemplateFromPlugin = source.LoadTemplateFromPlugin; 
			output.MimeType = source.MimeType; 
			output.IsInUseInGuides = source.IsInUseInGuides; 
			output.DocumentTypeKey = source.DocumentTypeKey; 
			output.QuoteDocType = source.QuoteDocType.FromServices88(); 
			output.PrivacyDocType = source.PrivacyDocType.FromServices88(); 
			output.EmailSubject = source.EmailSubject; 
			output.IncludeSignature = source.IncludeSignature; 
			output.ShowCurrents = source.ShowCurrents; 
			output.SenderEmailMode = source.SenderEmailMode.FromServices88(); 
			output.SenderEmailAddress = source.SenderEmailAddress; 
			output.InvitationDocType = source.InvitationDocType.FromServices88(); 
			// Same ordering rule as the forward path: this overload sees the finished CRM entity
			// and has the last word on anything it sets.
			source.FromServices88(output);

			return output;
		}
		/// <summary>
		/// Array of ADO.NET data set entities to array of ServiceGateway proxy entities
		/// </summary>
		public static DocumentTemplateEntity[] ToServices88(this ZenreTix.CRM.Services.DocumentTemplateEntity[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// The result has the same length as the input and element i maps to element i; for
			// example three inputs with a null in the middle give three outputs with a null in the
			// middle, and an empty array gives an empty array.
			var output = new DocumentTemplateEntity[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = ToServices88(source[i]);
			}
			return output;
		}
		
		/// <summary>
		/// Array of ServiceGateway proxy entities to array of ADO.NET data set entities
		/// </summary>
		public static ZenreTix.CRM.Services.DocumentTemplateEntity[] FromServices88(this DocumentTemplateEntity[] source)
		{
			if(source == null)
			{
				return null; 
			}

			var output = new CrmSchema.DocumentTemplateEntity[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				// Uses the single-entity FromServices88 above, so null elements stay null.
				output[i] = FromServices88(source[i]);
			}
			return output;
		}

	}
}
