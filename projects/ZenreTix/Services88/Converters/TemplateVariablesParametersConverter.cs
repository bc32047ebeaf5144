/*
 * Translates the parameters for template variable generation between the CRM services type and the
 * local type. Each conversion copies the source input, culture name, the record ids (contact,
 * person, project, selection, appointment, document, sale, quote line, quote alternative), product
 * key and custom tags as they are. Encoding and DocumentEntity go through their own converters.
 * CustomConverters then gets the source and the result, and the array overloads reuse the
 * single-item mapping at each index.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class TemplateVariablesParametersConverter
	{
		public static TemplateVariablesParameters ToServices88(this ZenreTix.CRM.Services.TemplateVariablesParameters source)
		{
			if (source is null)
				return null;
			// Encoding and DocumentEntity are the only members routed through converters; the ids,
			// culture name, product key and CustomTags are assigned directly.
			var result = new TemplateVariablesParameters
			{
				SourceInput = source.SourceInput,
				 Encoding = GeneratorEncodingConverter.ToServices88(source.Encoding),
				 CultureName = source.CultureName,
				 ContactId = source.ContactId,
				 PersonId = source.PersonId,
				 ProjectId = source.ProjectId,
				 SelectionId = source.SelectionId,
				 AppointmentId = source.AppointmentId,
				 DocumentId = source.DocumentId,
				 SaleId = source.SaleId,
				 QuoteLineId = source.QuoteLineId,
				 QuoteAlternativeId = source.QuoteAlternativeId,
				 ProductKey = source.ProductKey,
				 CustomTags = source.CustomTags,
				 DocumentEntity = DocumentEntityConverter.ToServices88(source.DocumentEntity)
			};
			// Called only after the initializer has completed, so CustomConverters sees every
			// assignment above.
			CustomConverters.ToServices88(source, result);
			return result;
		}
		/// <summary>
		/// Uses the same member list and the reverse direction of the same two converters, so a
		/// round trip goes through both converter pairs.
		/// </summary>
		public static ZenreTix.CRM.Services.TemplateVariablesParameters FromServices88(this TemplateVariablesParameters source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.TemplateVariablesParameters
			{
				SourceInput = source.SourceInput,
				 Encoding = GeneratorEncodingConverter.FromServices88(source.Encoding),
				 CultureName = source.CultureName,
				 ContactId = source.ContactId,
				 PersonId = source.PersonId,
				 ProjectId = source.ProjectId,
				 SelectionId = source.SelectionId,
				 AppointmentId = source.AppointmentId,
				 DocumentId = source.DocumentId,
				 SaleId = source.SaleId,
				 QuoteLineId = source.QuoteLineId,
				 QuoteAlternativeId = source.QuoteAlternativeId,
				 ProductKey = source.ProductKey,
				 CustomTags = source.CustomTags,
				 DocumentEntity = DocumentEntityConverter.FromServices88(source.DocumentEntity)
			};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static TemplateVariablesParameters[] ToServices88(this ZenreTix.CRM.Services.TemplateVariablesParameters[] source)
		{
			if (source is null)
				return null;
			var result = new TemplateVariablesParameters[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.Services.TemplateVariablesParameters[] FromServices88(this TemplateVariablesParameters[] source)
		{
			if (source is null)
				return null;
			// A null array gives null; otherwise each slot is converted in place at the same
			// index.
			var result = new ZenreTix.CRM.Services.TemplateVariablesParameters[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
