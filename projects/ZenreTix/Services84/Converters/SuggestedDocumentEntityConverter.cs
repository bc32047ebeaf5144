/*
 * Converts SuggestedDocumentEntity between ZenreTix.CRM.Services and the unqualified type, in both
 * directions, singly or as arrays. Scalar members are assigned directly. DocTmpl,
 * ProjectTypeStatusLink and SaleTypeStageLink each go through their own converter overload. The
 * filled target and its source then go to CustomConverters before the result is returned.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class SuggestedDocumentEntityConverter
    {
        public static SuggestedDocumentEntity ToServices84(this ZenreTix.CRM.Services.SuggestedDocumentEntity source)
        {
            if (source is null) return null;
            // DoctmplId and DocTmpl are each taken from their own source member. The id is copied
            // as is, while the nested DocTmpl object is converted separately, so each keeps the
            // value its source member had. Deleted and Rank are plain copies.
            var target = new SuggestedDocumentEntity
            {
                SuggestedDocumentId = source.SuggestedDocumentId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DoctmplId = source.DoctmplId,
                Header = source.Header,
                OurRef = source.OurRef,
                Deleted = source.Deleted,
                DocTmpl = source.DocTmpl.ToServices84(),
                ProjectTypeStatusLink = source.ProjectTypeStatusLink.ToServices84(),
                SaleTypeStageLink = source.SaleTypeStageLink.ToServices84(),
            };
            // The hook runs after all eleven members are set, so it sees the nested links already
            // converted.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.SuggestedDocumentEntity FromServices84(this SuggestedDocumentEntity source)
        {
            if (source is null) return null;
            var target = new ZenreTix.CRM.Services.SuggestedDocumentEntity
            {
                SuggestedDocumentId = source.SuggestedDocumentId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DoctmplId = source.DoctmplId,
                Header = source.Header,
                OurRef = source.OurRef,
                Deleted = source.Deleted,
                DocTmpl = source.DocTmpl.FromServices84(),
                ProjectTypeStatusLink = source.ProjectTypeStatusLink.FromServices84(),
                SaleTypeStageLink = source.SaleTypeStageLink.FromServices84(),
            };
            // Same order in reverse: plain and nested assignments first, then the hook with the
            // CRM-side target.
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static SuggestedDocumentEntity[] ToServices84(this ZenreTix.CRM.Services.SuggestedDocumentEntity[] source)
        {
            if (source is null) return null;
            var result = new SuggestedDocumentEntity[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.Services.SuggestedDocumentEntity[] FromServices84(this SuggestedDocumentEntity[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.Services.SuggestedDocumentEntity[source.Length];
            // A null array returns null; an empty one returns an empty array, and null elements
            // remain null.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
