/*
 * Converts Document objects from the ZenreTix.CRM.Services model to the Services85 model and back.
 * All seventeen fields are assigned directly, with no nested converter and no date handling, so
 * both models must declare assignable types for each of them. After the fields are set,
 * CustomConverters receives the object as its Carrier type to fill the shared part. The array
 * converters keep length and order and map each element through the single converter.
 */
namespace ZenreTix.Services85.Converters
{
   public static class DocumentConverter
   {
      public static Document ToServices85(this ZenreTix.CRM.Services.Document source)
      {
         if (source is null)
            return null;

         // DocumentTemplate is assigned as is here, unlike in DocumentEntityConverter, where the
         // member of that name goes through a converter. Person, contact and project appear only
         // as id and name pairs, and all of them are copied flat.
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

         // This runs after all seventeen fields are set, and the cast picks the CustomConverters
         // overload for the Carrier type.
         CustomConverters.ToServices85((ZenreTix.CRM.Services.Carrier)source, target);
         return target;
      }

      public static ZenreTix.CRM.Services.Document FromServices85(this Document source)
      {
         if (source is null)
            return null;

         // Lists the same seventeen fields as the outbound initializer. Keeping the two lists in
         // step is what lets a Document round-trip without losing a field.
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

         CustomConverters.FromServices85((Carrier)source, target);
         return target;
      }

      public static Document[] ToServices85(this ZenreTix.CRM.Services.Document[] source)
      {
         if (source is null)
            return null;

         // Built at the input's length and filled in order. A null element stays null because the
         // element converter returns null for it.
         var target = new Document[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Services.Document[] FromServices85(this Document[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Services.Document[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
