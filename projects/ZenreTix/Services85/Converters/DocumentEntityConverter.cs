/*
 * Converts DocumentEntity objects between ZenreTix.CRM.Services and Services85, one at a time or
 * as arrays. The outbound converter copies plain fields and routes members such as UpdatedBy,
 * CreatedBy, DocumentTemplate, Person, Associate, Contact, Project, Links, Sale and the field
 * collections through their own converters. It also resets the Kind of three DateTime fields to
 * Unspecified. The inbound converter mirrors this but copies those dates as they are. Both finish
 * by handing the objects to CustomConverters for the Carrier part.
 */
namespace ZenreTix.Services85.Converters
{
   public static class DocumentEntityConverter
   {
      public static DocumentEntity ToServices85(this ZenreTix.CRM.Services.DocumentEntity source)
      {
         if (source is null)
            return null;

         // SpecifyKind keeps the ticks and changes only the Kind, so a Utc value of 14:30 becomes
         // 14:30 with Unspecified kind, with no time zone shift. It is applied only to
         // CreatedDate, UpdatedDate and Date. PublishEventDate, PublishTo and PublishFrom are
         // assigned without that step. ActiveLinks is copied as is, while Links goes through a
         // converter. Members converted by extension call stay null when null, since an extension
         // method runs on a null reference.
         var target = new DocumentEntity
         {
            DocumentId = source.DocumentId,
            UpdatedBy = source.UpdatedBy.ToServices85(),
            CreatedBy = source.CreatedBy.ToServices85(),
            Attention = source.Attention,
            Header = source.Header,
            Name = source.Name,
            OurRef = source.OurRef,
            YourRef = source.YourRef,
            CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
            UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
            Description = source.Description,
            DocumentTemplate = source.DocumentTemplate.ToServices85(),
            Person = source.Person.ToServices85(),
            Associate = source.Associate.ToServices85(),
            Contact = source.Contact.ToServices85(),
            Project = source.Project.ToServices85(),
            Date = System.DateTime.SpecifyKind(source.Date, System.DateTimeKind.Unspecified),
            ExternalRef = source.ExternalRef,
            Completed = source.Completed.ToServices85(),
            ActiveLinks = source.ActiveLinks,
            Type = source.Type.ToServices85(),
            Links = source.Links.ToServices85(),
            LockSemantics = source.LockSemantics.ToServices85(),
            Sale = source.Sale.ToServices85(),
            SuggestedDocumentId = source.SuggestedDocumentId,
            UserDefinedFields = source.UserDefinedFields.ToServices85(),
            ExtraFields = source.ExtraFields.ToServices85(),
            PublishEventDate = source.PublishEventDate,
            PublishTo = source.PublishTo,
            PublishFrom = source.PublishFrom,
            IsPublished = source.IsPublished,
            VisibleFor = source.VisibleFor.ToServices85(),
         };

         // This follows the initializer, so the Carrier part is filled only after every entity
         // field above is in place.
         CustomConverters.ToServices85((ZenreTix.CRM.Services.Carrier)source, target);
         return target;
      }

      public static ZenreTix.CRM.Services.DocumentEntity FromServices85(this DocumentEntity source)
      {
         if (source is null)
            return null;

         // CreatedDate, UpdatedDate and Date keep whatever Kind they arrive with. A value sent out
         // as Utc therefore comes back Unspecified, because the outbound step had already dropped
         // its Kind.
         var target = new ZenreTix.CRM.Services.DocumentEntity
         {
            DocumentId = source.DocumentId,
            UpdatedBy = source.UpdatedBy.FromServices85(),
            CreatedBy = source.CreatedBy.FromServices85(),
            Attention = source.Attention,
            Header = source.Header,
            Name = source.Name,
            OurRef = source.OurRef,
            YourRef = source.YourRef,
            CreatedDate = source.CreatedDate,
            UpdatedDate = source.UpdatedDate,
            Description = source.Description,
            DocumentTemplate = source.DocumentTemplate.FromServices85(),
            Person = source.Person.FromServices85(),
            Associate = source.Associate.FromServices85(),
            Contact = source.Contact.FromServices85(),
            Project = source.Project.FromServices85(),
            Date = source.Date,
            ExternalRef = source.ExternalRef,
            Completed = source.Completed.FromServices85(),
            ActiveLinks = source.ActiveLinks,
            Type = source.Type.FromServices85(),
            Links = source.Links.FromServices85(),
            LockSemantics = source.LockSemantics.FromServices85(),
            Sale = source.Sale.FromServices85(),
            SuggestedDocumentId = source.SuggestedDocumentId,
            UserDefinedFields = source.UserDefinedFields.FromServices85(),
            ExtraFields = source.ExtraFields.FromServices85(),
            PublishEventDate = source.PublishEventDate,
            PublishTo = source.PublishTo,
            PublishFrom = source.PublishFrom,
            IsPublished = source.IsPublished,
            VisibleFor = source.VisibleFor.FromServices85(),
         };

         // The cast binds the Services85 Carrier overload, the inbound counterpart of the call in
         // ToServices85.
         CustomConverters.FromServices85((Carrier)source, target);
         return target;
      }

      public static DocumentEntity[] ToServices85(this ZenreTix.CRM.Services.DocumentEntity[] source)
      {
         if (source is null)
            return null;

         // Example: two entities in give two converted entities out, at the same indexes. A null
         // input array returns null before this allocation.
         var target = new DocumentEntity[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Services.DocumentEntity[] FromServices85(this DocumentEntity[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.DocumentEntity[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
