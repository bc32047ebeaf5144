/*
 * Converts TemplateVariablesParameters between the ZenreTix.CRM.Services type and the Services86
 * type, singly and as arrays. The source input, culture name, product key, custom tags and the
 * entity ids (contact, person, project, selection, appointment, document, sale, quote line and
 * quote alternative) are assigned directly. Encoding goes through GeneratorEncodingConverter, and
 * the embedded DocumentEntity goes through DocumentEntityConverter, which brings that converter's
 * date Kind handling with it. CustomConverters then gets source and result.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class TemplateVariablesParametersConverter
	{
		

		public static TemplateVariablesParameters ToServices86(this ZenreTix.CRM.Services.TemplateVariablesParameters source)
		{
			if (source == null)
			{
				return null;
			}

			// DocumentId and DocumentEntity are carried over independently: the id is copied and
			// the entity converted, with no check that they match.
			var result = new TemplateVariablesParameters
			{
				SourceInput = source.SourceInput,
				Encoding = GeneratorEncodingConverter.ToServices86(source.Encoding),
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
				DocumentEntity = DocumentEntityConverter.ToServices86(source.DocumentEntity)
			};
			
			CustomConverters.ToServices86(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.TemplateVariablesParameters FromServices86(this TemplateVariablesParameters source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.TemplateVariablesParameters
			{
				SourceInput = source.SourceInput,
				Encoding = GeneratorEncodingConverter.FromServices86(source.Encoding),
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
				DocumentEntity = DocumentEntityConverter.FromServices86(source.DocumentEntity)
			};
			
			CustomConverters.FromServices86(source, result);
			return result;
		}

		public static TemplateVariablesParameters[] ToServices86(this ZenreTix.CRM.Services.TemplateVariablesParameters[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new TemplateVariablesParameters[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				// Each element is converted through the single-object extension, so each element's
				// embedded DocumentEntity is converted as well; null elements stay null.
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.TemplateVariablesParameters[] FromServices86(this TemplateVariablesParameters[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.TemplateVariablesParameters[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
