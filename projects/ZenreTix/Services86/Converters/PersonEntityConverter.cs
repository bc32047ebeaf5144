/*
 * Converts the full person entity between ZenreTix.CRM.Services and ZenreTix.Services86, in both
 * directions. Scalar members are assigned unchanged, and each nested object or collection goes
 * through its own converter extension. DateTime members are treated specially only on the way to
 * Services86. After the object initializer, CustomConverters receives the source and the result,
 * and the array overloads call the single-entity methods slot by slot.
 */
using ZenreTix.CRM.Services;

using System;

namespace ZenreTix.Services86.Converters
{
   public static class PersonEntityConverter
   {
      /// <summary>
      /// Produces a new Services86 entity in which five DateTime members are re-tagged rather than
      /// copied; every other member is either assigned or converted.
      /// </summary>
      public static ZenreTix.Services86.PersonEntity ToServices86(this ZenreTix.CRM.Services.PersonEntity source)
      {
         // A null entity gives null, which the array overloads rely on for empty slots.
         if (source == null) return null;

        // SpecifyKind keeps the clock value and only resets the Kind flag. A Utc value of 10:00
        // leaves here as 10:00 with Kind Unspecified, with no shift to local time. This applies to
        // UpdatedDate, CreatedDate, BirthDate, DbiLastModified and DbiLastSyncronized, and a
        // default DateTime keeps its minimum value. Collections such as Emails, the phone lists,
        // Consents and ExtraFields go through their own converters, which define how null is
        // handled.
        var result = new ZenreTix.Services86.PersonEntity()
        {
            PersonId = source.PersonId,
            Firstname = source.Firstname,
            MiddleName = source.MiddleName,
            Lastname = source.Lastname,
            Mrmrs = source.Mrmrs,
            Title = source.Title,
            UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
            CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
            BirthDate = DateTime.SpecifyKind(source.BirthDate, DateTimeKind.Unspecified),
            CreatedBy = source.CreatedBy.ToServices86(),
            Emails = source.Emails.ToServices86(),
            Description = source.Description,
            IsAssociate = source.IsAssociate,
            PrivatePhones = source.PrivatePhones.ToServices86(),
            Faxes = source.Faxes.ToServices86(),
            MobilePhones = source.MobilePhones.ToServices86(),
            OfficePhones = source.OfficePhones.ToServices86(),
            OtherPhones = source.OtherPhones.ToServices86(),
            Position = source.Position.ToServices86(),
            UpdatedBy = source.UpdatedBy.ToServices86(),
            Contact = source.Contact.ToServices86(),
            Country = source.Country.ToServices86(),
            Interests = source.Interests.ToServices86(),
            PersonNumber = source.PersonNumber,
            FullName = source.FullName,
            NoMailing = source.NoMailing,
            UsePersonAddress = source.UsePersonAddress,
            Retired = source.Retired,
            Urls = source.Urls.ToServices86(),
            FormalName = source.FormalName,
            Address = source.Address.ToServices86(),
            Post3 = source.Post3,
            Post2 = source.Post2,
            Post1 = source.Post1,
            Kanalname = source.Kanalname,
            Kanafname = source.Kanafname,
            CorrespondingAssociate = source.CorrespondingAssociate.ToServices86(),
            Category = source.Category.ToServices86(),
            Business = source.Business.ToServices86(),
            Associate = source.Associate.ToServices86(),
            Salutation = source.Salutation,
            ActiveInterests = source.ActiveInterests,
            SupportAssociate = source.SupportAssociate.ToServices86(),
            TicketPriority = source.TicketPriority.ToServices86(),
            CustomerLanguage = source.CustomerLanguage.ToServices86(),
            DbiAgentId = source.DbiAgentId,
            DbiKey = source.DbiKey,
            DbiLastModified = DateTime.SpecifyKind(source.DbiLastModified, DateTimeKind.Unspecified),
            DbiLastSyncronized = DateTime.SpecifyKind(source.DbiLastSyncronized, DateTimeKind.Unspecified),
            SentInfo = source.SentInfo,
            ShowContactTickets = source.ShowContactTickets,
            UserInfo = source.UserInfo.ToServices86(),
            ChatEmails = source.ChatEmails.ToServices86(),
            InternetPhones = source.InternetPhones.ToServices86(),
            Source = source.Source,
            ActiveErpLinks = source.ActiveErpLinks,
            ShipmentTypes = source.ShipmentTypes.ToServices86(),
            Consents = source.Consents.ToServices86(),
            UserDefinedFields = source.UserDefinedFields.ToServices86(),
            ExtraFields = source.ExtraFields.ToServices86(),
        };

         // Runs after every member has been set, so the hook can adjust any converted value before
         // the entity is returned.
         ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);

         return result;
      }

      /// <summary>
      /// In this direction the DateTime members are copied with whatever Kind the Services86 object
      /// carries, and no SpecifyKind is applied. A Utc value sent CRM to Services86 and back
      /// therefore returns with the same clock time but Kind Unspecified.
      /// </summary>
      public static ZenreTix.CRM.Services.PersonEntity FromServices86(this ZenreTix.Services86.PersonEntity source)
      {
         // A null entity gives null here too.
         if (source == null) return null;

        // The member list matches ToServices86 entry for entry. A member added to only one of the
        // two initializers is left at its default on the other side after a round trip.
        var result = new ZenreTix.CRM.Services.PersonEntity()
        {
            PersonId = source.PersonId,
            Firstname = source.Firstname,
            MiddleName = source.MiddleName,
            Lastname = source.Lastname,
            Mrmrs = source.Mrmrs,
            Title = source.Title,
            UpdatedDate = source.UpdatedDate,
            CreatedDate = source.CreatedDate,
            BirthDate = source.BirthDate,
            CreatedBy = source.CreatedBy.FromServices86(),
            Emails = source.Emails.FromServices86(),
            Description = source.Description,
            IsAssociate = source.IsAssociate,
            PrivatePhones = source.PrivatePhones.FromServices86(),
            Faxes = source.Faxes.FromServices86(),
            MobilePhones = source.MobilePhones.FromServices86(),
            OfficePhones = source.OfficePhones.FromServices86(),
            OtherPhones = source.OtherPhones.FromServices86(),
            Position = source.Position.FromServices86(),
            UpdatedBy = source.UpdatedBy.FromServices86(),
            Contact = source.Contact.FromServices86(),
            Country = source.Country.FromServices86(),
            Interests = source.Interests.FromServices86(),
            PersonNumber = source.PersonNumber,
            FullName = source.FullName,
            NoMailing = source.NoMailing,
            UsePersonAddress = source.UsePersonAddress,
            Retired = source.Retired,
            Urls = source.Urls.FromServices86(),
            FormalName = source.FormalName,
            Address = source.Address.FromServices86(),
            Post3 = source.Post3,
            Post2 = source.Post2,
            Post1 = source.Post1,
            Kanalname = source.Kanalname,
            Kanafname = source.Kanafname,
            CorrespondingAssociate = source.CorrespondingAssociate.FromServices86(),
            Category = source.Category.FromServices86(),
            Business = source.Business.FromServices86(),
            Associate = source.Associate.FromServices86(),
            Salutation = source.Salutation,
            ActiveInterests = source.ActiveInterests,
            SupportAssociate = source.SupportAssociate.FromServices86(),
            TicketPriority = source.TicketPriority.FromServices86(),
            CustomerLanguage = source.CustomerLanguage.FromServices86(),
            DbiAgentId = source.DbiAgentId,
            DbiKey = source.DbiKey,
            DbiLastModified = source.DbiLastModified,
            DbiLastSyncronized = source.DbiLastSyncronized,
            SentInfo = source.SentInfo,
            ShowContactTickets = source.ShowContactTickets,
            UserInfo = source.UserInfo.FromServices86(),
            ChatEmails = source.ChatEmails.FromServices86(),
            InternetPhones = source.InternetPhones.FromServices86(),
            Source = source.Source,
            ActiveErpLinks = source.ActiveErpLinks,
            ShipmentTypes = source.ShipmentTypes.FromServices86(),
            Consents = source.Consents.FromServices86(),
            UserDefinedFields = source.UserDefinedFields.FromServices86(),
            ExtraFields = source.ExtraFields.FromServices86(),
        };

         // The hook gets the fully populated CRM entity together with its Services86 source.
         ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);

         return result;
      }
      
      /// <summary>
      /// Keeps length and order, and turns null elements into null entries because the
      /// single-entity converter returns null for null.
      /// </summary>
      public static ZenreTix.Services86.PersonEntity[] ToServices86(this ZenreTix.CRM.Services.PersonEntity[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.Services86.PersonEntity[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].ToServices86();
         }

         return result;
      }

      /// <summary>
      /// Works in the reverse direction with the same per-slot rules: the same length, the same
      /// order, and null stays null.
      /// </summary>
      public static ZenreTix.CRM.Services.PersonEntity[] FromServices86(this ZenreTix.Services86.PersonEntity[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.CRM.Services.PersonEntity[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].FromServices86();
         }

         return result;         
      }
   }
}
