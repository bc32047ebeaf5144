/*
 * Converts Document between ZenreTix.CRM.Services and the unqualified type, in both directions,
 * singly or as arrays. Each direction assigns the same seventeen members as they are, with no
 * nested conversion. It then passes the source and the filled target to CustomConverters before
 * returning. The array overloads apply the single-object overload to each element in order.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class DocumentConverter
    {
        public static Document ToServices84(this ZenreTix.CRM.Services.Document source)
        {
            if (source is null) return null;
            // Every member, including DocumentTemplate, is assigned directly without a converter
            // call. A member added to both types must be listed here and in FromServices84, or
            // handled in the hook.
            var target = new Document
            {
                DocumentId = source.DocumentId,
                Attention = source.Attention,
                Header = source.Header,
                Name = source.Name,
                OurRef = source.OurRef,
                YourRef = source.YourRef,
                Description = source.Description,
                DocumentTemplate = source.DocumentTemplate,
                IsPublished = source.IsPublished,
                PersonId = source.PersonId,
                PersonFullName = source.PersonFullName,
                AssociateFullName = source.AssociateFullName,
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                ProjectId = source.ProjectId,
                ProjectName = source.ProjectName,
                AssociateId = source.AssociateId,
            };
            // Called only after all seventeen assignments, so the hook works on a fully populated
            // target; a null source returns earlier and skips it.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Document FromServices84(this Document source)
        {
            if (source is null) return null;
            var target = new ZenreTix.CRM.Services.Document
            {
                DocumentId = source.DocumentId,
                Attention = source.Attention,
                Header = source.Header,
                Name = source.Name,
                OurRef = source.OurRef,
                YourRef = source.YourRef,
                Description = source.Description,
                DocumentTemplate = source.DocumentTemplate,
                IsPublished = source.IsPublished,
                PersonId = source.PersonId,
                PersonFullName = source.PersonFullName,
                AssociateFullName = source.AssociateFullName,
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                ProjectId = source.ProjectId,
                ProjectName = source.ProjectName,
                AssociateId = source.AssociateId,
            };
            // Mirrors the forward call: the hook sees the CRM-side target after the plain copies
            // are done.
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static Document[] ToServices84(this ZenreTix.CRM.Services.Document[] source)
        {
            if (source is null) return null;
            var result = new Document[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.Services.Document[] FromServices84(this Document[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.Services.Document[source.Length];
            // Length and order are kept; null elements map to null through the single-object
            // overload.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
