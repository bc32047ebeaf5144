/*
 * Converts SuggestedDocumentEntity between the ZenreTix.CRM.Services type and the Services86 type,
 * singly and as arrays. Scalar fields such as the id, name, tooltip, rank, template id, header,
 * reference and deleted flag are assigned directly. The linked template goes through
 * DocumentTemplateConverter, the project-type status link through ProjectTypeStatusLinkConverter
 * and the sale-type stage link through SaleTypeStageLinkConverter. CustomConverters then receives
 * source and result.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class SuggestedDocumentEntityConverter
	{
		

		public static SuggestedDocumentEntity ToServices86(this ZenreTix.CRM.Services.SuggestedDocumentEntity source)
		{
			if (source == null)
			{
				return null;
			}

			// DoctmplId and DocTmpl are set independently: the id is copied and the template
			// object is converted separately, and nothing here checks that they agree.
			var result = new SuggestedDocumentEntity
			{
				SuggestedDocumentId = source.SuggestedDocumentId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Rank = source.Rank,
				DoctmplId = source.DoctmplId,
				Header = source.Header,
				OurRef = source.OurRef,
				Deleted = source.Deleted,
				DocTmpl = DocumentTemplateConverter.ToServices86(source.DocTmpl),
				ProjectTypeStatusLink = ProjectTypeStatusLinkConverter.ToServices86(source.ProjectTypeStatusLink),
				SaleTypeStageLink = SaleTypeStageLinkConverter.ToServices86(source.SaleTypeStageLink)
			};
			
			CustomConverters.ToServices86(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.SuggestedDocumentEntity FromServices86(this SuggestedDocumentEntity source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.SuggestedDocumentEntity
			{
				SuggestedDocumentId = source.SuggestedDocumentId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Rank = source.Rank,
				DoctmplId = source.DoctmplId,
				Header = source.Header,
				OurRef = source.OurRef,
				Deleted = source.Deleted,
				DocTmpl = DocumentTemplateConverter.FromServices86(source.DocTmpl),
				ProjectTypeStatusLink = ProjectTypeStatusLinkConverter.FromServices86(source.ProjectTypeStatusLink),
				SaleTypeStageLink = SaleTypeStageLinkConverter.FromServices86(source.SaleTypeStageLink)
			};
			
			CustomConverters.FromServices86(source, result);
			return result;
		}

		public static SuggestedDocumentEntity[] ToServices86(this ZenreTix.CRM.Services.SuggestedDocumentEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new SuggestedDocumentEntity[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				// Null elements map to null slots because the extension returns null for a null
				// source; order and length are kept.
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.SuggestedDocumentEntity[] FromServices86(this SuggestedDocumentEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.SuggestedDocumentEntity[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
