/*
 * Maps suggested-document entities between CRM.Services and Services88 forms. Name, tooltip, rank,
 * header, our-reference, deleted flag and template id are copied one to one. The document template
 * is converted with DocumentTemplateConverter, and the project and sale links are converted with
 * ProjectTypeStatusLinkConverter and SaleTypeStageLinkConverter. The single-object methods end by
 * calling CustomConverters with the source and the result, and the array methods apply them to
 * each element in order.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// SuggestedDocumentEntityConverter class
    /// </summary> 
    public static class SuggestedDocumentEntityConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.SuggestedDocumentEntity to ZenreTix.Services88.SuggestedDocumentEntity
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.SuggestedDocumentEntity instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.SuggestedDocumentEntity object.</returns>
        public static ZenreTix.Services88.SuggestedDocumentEntity ToServices88(this ZenreTix.CRM.Services.SuggestedDocumentEntity source)
        {
            // A null document entity converts to null.
            if (source == null)
            {
                return null;
            }

            // DoctmplId is copied as a plain value while DocTmpl is converted as an object, so the
            // result carries both, just as the source did. The two link properties become null
            // when the source links are null, since both link converters return null for null.
            ZenreTix.Services88.SuggestedDocumentEntity result = new ZenreTix.Services88.SuggestedDocumentEntity()
            {
                SuggestedDocumentId = source.SuggestedDocumentId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DoctmplId = source.DoctmplId,
                Header = source.Header,
                OurRef = source.OurRef,
                Deleted = source.Deleted,
                DocTmpl = ZenreTix.Services88.Converters.DocumentTemplateConverter.ToServices88(source.DocTmpl),
                ProjectTypeStatusLink = ZenreTix.Services88.Converters.ProjectTypeStatusLinkConverter.ToServices88(source.ProjectTypeStatusLink),
                SaleTypeStageLink = ZenreTix.Services88.Converters.SaleTypeStageLinkConverter.ToServices88(source.SaleTypeStageLink)
            };

            // Called after all properties are set, so the hook sees the converted template and
            // links on the result.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.SuggestedDocumentEntity to ZenreTix.CRM.Services.SuggestedDocumentEntity
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.SuggestedDocumentEntity instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.SuggestedDocumentEntity object.</returns>
        public static ZenreTix.CRM.Services.SuggestedDocumentEntity FromServices88(this ZenreTix.Services88.SuggestedDocumentEntity source)
        {
            // The null rule is the same in the Services88-to-CRM direction.
            if (source == null)
            {
                return null;
            }

            // This mirrors the outbound mapping; DocTmpl and both links go back through each
            // converter's FromServices88.
            ZenreTix.CRM.Services.SuggestedDocumentEntity result = new ZenreTix.CRM.Services.SuggestedDocumentEntity()
            {
                SuggestedDocumentId = source.SuggestedDocumentId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DoctmplId = source.DoctmplId,
                Header = source.Header,
                OurRef = source.OurRef,
                Deleted = source.Deleted,
                DocTmpl = ZenreTix.Services88.Converters.DocumentTemplateConverter.FromServices88(source.DocTmpl),
                ProjectTypeStatusLink = ZenreTix.Services88.Converters.ProjectTypeStatusLinkConverter.FromServices88(source.ProjectTypeStatusLink),
                SaleTypeStageLink = ZenreTix.Services88.Converters.SaleTypeStageLinkConverter.FromServices88(source.SaleTypeStageLink)
            };

            // The reverse hook runs last, after the nested template and link conversions.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.SuggestedDocumentEntity to an array of ZenreTix.Services88.SuggestedDocumentEntity
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.SuggestedDocumentEntity[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.SuggestedDocumentEntity objects.</returns>
        public static ZenreTix.Services88.SuggestedDocumentEntity[] ToServices88(this ZenreTix.CRM.Services.SuggestedDocumentEntity[] source)
        {
            // A null array returns null, and an empty array yields a new empty array.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            // The output keeps the source length; for example, two documents give two results at
            // indexes 0 and 1.
            var result = new ZenreTix.Services88.SuggestedDocumentEntity[length];
            for (var i = 0; i < length; i++)
            {
                // This uses the single-object overload, so null entries stay null and each
                // non-null entry gets its nested conversions.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.SuggestedDocumentEntity to an array of ZenreTix.CRM.Services.SuggestedDocumentEntity
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.SuggestedDocumentEntity[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.SuggestedDocumentEntity objects.</returns>
        public static ZenreTix.CRM.Services.SuggestedDocumentEntity[] FromServices88(this ZenreTix.Services88.SuggestedDocumentEntity[] source)
        {
            // Going back, a null array gives null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            // The result is the same size as the source, with order preserved.
            var result = new ZenreTix.CRM.Services.SuggestedDocumentEntity[length];
            for (var i = 0; i < length; i++)
            {
                // Each element is converted through FromServices88 for one document entity.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
