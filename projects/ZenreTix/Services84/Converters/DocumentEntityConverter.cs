/*
 * Converts DocumentEntity between ZenreTix.CRM.Services and the unqualified type, in both
 * directions, for one object or an array. Plain members are assigned directly. Nested members,
 * such as the creator, updater, person, contact, project, sale, links and user-defined fields,
 * each go through their own ToServices84 or FromServices84 overload. The forward direction also
 * resets the Kind of three dates. In each direction, CustomConverters then receives the source and
 * the filled target.
 */
using System;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class DocumentEntityConverter
    {
        public static DocumentEntity ToServices84(this ZenreTix.CRM.Services.DocumentEntity source)
        {
            if (source is null) return null;
            // CreatedDate, UpdatedDate and Date go through DateTime.SpecifyKind with Unspecified.
            // This keeps the ticks and drops only the Kind, so a value read as 14:00 with Kind Utc
            // arrives as 14:00 with Kind Unspecified. PublishEventDate, PublishTo and PublishFrom
            // are not wrapped and are assigned as they are. ActiveLinks, SuggestedDocumentId and
            // IsPublished are also copied directly rather than converted.
            var target = new DocumentEntity
            {
                DocumentId = source.DocumentId,
                UpdatedBy = source.UpdatedBy.ToServices84(),
                CreatedBy = source.CreatedBy.ToServices84(),
                Attention = source.Attention,
                Header = source.Header,
                Name = source.Name,
                OurRef = source.OurRef,
                YourRef = source.YourRef,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                Description = source.Description,
                DocumentTemplate = source.DocumentTemplate.ToServices84(),
                Person = source.Person.ToServices84(),
                Associate = source.Associate.ToServices84(),
                Contact = source.Contact.ToServices84(),
                Project = source.Project.ToServices84(),
                Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
                ExternalRef = source.ExternalRef,
                Completed = source.Completed.ToServices84(),
                ActiveLinks = source.ActiveLinks,
                Type = source.Type.ToServices84(),
                Links = source.Links.ToServices84(),
                LockSemantics = source.LockSemantics.ToServices84(),
                Sale = source.Sale.ToServices84(),
                SuggestedDocumentId = source.SuggestedDocumentId,
                UserDefinedFields = source.UserDefinedFields.ToServices84(),
                ExtraFields = source.ExtraFields.ToServices84(),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
                VisibleFor = source.VisibleFor.ToServices84(),
            };
            // Runs only after every member above has been set, including the nested conversions,
            // so the hook sees the complete target.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.DocumentEntity FromServices84(this DocumentEntity source)
        {
            if (source is null) return null;
            // This direction copies CreatedDate, UpdatedDate and Date without SpecifyKind, so they
            // keep whatever Kind the incoming values carry. A Utc value sent forward and then back
            // therefore returns with the same ticks but Kind Unspecified.
            var target = new ZenreTix.CRM.Services.DocumentEntity
            {
                DocumentId = source.DocumentId,
                UpdatedBy = source.UpdatedBy.FromServices84(),
                CreatedBy = source.CreatedBy.FromServices84(),
                Attention = source.Attention,
                Header = source.Header,
                Name = source.Name,
                OurRef = source.OurRef,
                YourRef = source.YourRef,
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                Description = source.Description,
                DocumentTemplate = source.DocumentTemplate.FromServices84(),
                Person = source.Person.FromServices84(),
                Associate = source.Associate.FromServices84(),
                Contact = source.Contact.FromServices84(),
                Project = source.Project.FromServices84(),
                Date = source.Date,
                ExternalRef = source.ExternalRef,
                Completed = source.Completed.FromServices84(),
                ActiveLinks = source.ActiveLinks,
                Type = source.Type.FromServices84(),
                Links = source.Links.FromServices84(),
                LockSemantics = source.LockSemantics.FromServices84(),
                Sale = source.Sale.FromServices84(),
                SuggestedDocumentId = source.SuggestedDocumentId,
                UserDefinedFields = source.UserDefinedFields.FromServices84(),
                ExtraFields = source.ExtraFields.FromServices84(),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
                VisibleFor = source.VisibleFor.FromServices84(),
            };
            // The hook receives the CRM-side target only after the nested FromServices84 calls
            // have filled it.
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static DocumentEntity[] ToServices84(this ZenreTix.CRM.Services.DocumentEntity[] source)
        {
            if (source is null) return null;
            var result = new DocumentEntity[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.Services.DocumentEntity[] FromServices84(this DocumentEntity[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.Services.DocumentEntity[source.Length];
            // A null array returns null; each element, null or not, is converted by the
            // single-object overload at the same index.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
