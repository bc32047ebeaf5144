/*
 * Maps a person record between the ZenreTix.CRM.Services and ZenreTix.Services86 shapes, in both
 * directions, as extension methods. Each single-object method returns null for null input and
 * copies the scalar members by plain assignment. It converts the nested Position through its own
 * extension, then passes both the source and the finished result to CustomConverters. The array
 * methods call the single-object methods slot by slot, so every rule for one person holds for each
 * array element.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services86.Converters
{
   public static class PersonConverter
   {
      /// <summary>
      /// Builds a new Services86 person from the CRM one; the source object is only read here.
      /// </summary>
      public static ZenreTix.Services86.Person ToServices86(this ZenreTix.CRM.Services.Person source)
      {
         // A null source gives null, so the array overloads can pass empty slots through without
         // checking them first.
         if (source == null) return null;

        // Position is the only member converted through an extension call, and its converter
        // decides what a null Position becomes; every other member is copied unchanged.
        var result = new ZenreTix.Services86.Person()
        {
            Position = source.Position.ToServices86(),
            PersonId = source.PersonId,
            Mrmrs = source.Mrmrs,
            Firstname = source.Firstname,
            Lastname = source.Lastname,
            MiddleName = source.MiddleName,
            Title = source.Title,
            Description = source.Description,
            Email = source.Email,
            FullName = source.FullName,
            DirectPhone = source.DirectPhone,
            FormalName = source.FormalName,
            CountryId = source.CountryId,
            ContactId = source.ContactId,
            ContactName = source.ContactName,
            Retired = source.Retired,
            Rank = source.Rank,
            ActiveInterests = source.ActiveInterests,
            ContactDepartment = source.ContactDepartment,
            ContactCountryId = source.ContactCountryId,
            ContactOrgNr = source.ContactOrgNr,
            FaxPhone = source.FaxPhone,
            MobilePhone = source.MobilePhone,
            ContactPhone = source.ContactPhone,
            AssociateName = source.AssociateName,
            AssociateId = source.AssociateId,
            UsePersonAddress = source.UsePersonAddress,
            ContactFax = source.ContactFax,
            Kanafname = source.Kanafname,
            Kanalname = source.Kanalname,
            Post1 = source.Post1,
            Post2 = source.Post2,
            Post3 = source.Post3,
            EmailName = source.EmailName,
            ContactFullName = source.ContactFullName,
            ActiveErpLinks = source.ActiveErpLinks,
            TicketPriorityId = source.TicketPriorityId,
            SupportLanguageId = source.SupportLanguageId,
            SupportAssociateId = source.SupportAssociateId,
        };

         // The hook runs after the object initializer, so it sees every copied member on result
         // and can overwrite or add to them before the result is returned.
         ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);

         return result;
      }

      /// <summary>
      /// Uses the same member list as ToServices86, so a round trip carries the same members in
      /// both directions.
      /// </summary>
      public static ZenreTix.CRM.Services.Person FromServices86(this ZenreTix.Services86.Person source)
      {
         // A null source gives null, as in the other direction.
         if (source == null) return null;

        var result = new ZenreTix.CRM.Services.Person()
        {
            Position = source.Position.FromServices86(),
            PersonId = source.PersonId,
            Mrmrs = source.Mrmrs,
            Firstname = source.Firstname,
            Lastname = source.Lastname,
            MiddleName = source.MiddleName,
            Title = source.Title,
            Description = source.Description,
            Email = source.Email,
            FullName = source.FullName,
            DirectPhone = source.DirectPhone,
            FormalName = source.FormalName,
            CountryId = source.CountryId,
            ContactId = source.ContactId,
            ContactName = source.ContactName,
            Retired = source.Retired,
            Rank = source.Rank,
            ActiveInterests = source.ActiveInterests,
            ContactDepartment = source.ContactDepartment,
            ContactCountryId = source.ContactCountryId,
            ContactOrgNr = source.ContactOrgNr,
            FaxPhone = source.FaxPhone,
            MobilePhone = source.MobilePhone,
            ContactPhone = source.ContactPhone,
            AssociateName = source.AssociateName,
            AssociateId = source.AssociateId,
            UsePersonAddress = source.UsePersonAddress,
            ContactFax = source.ContactFax,
            Kanafname = source.Kanafname,
            Kanalname = source.Kanalname,
            Post1 = source.Post1,
            Post2 = source.Post2,
            Post3 = source.Post3,
            EmailName = source.EmailName,
            ContactFullName = source.ContactFullName,
            ActiveErpLinks = source.ActiveErpLinks,
            TicketPriorityId = source.TicketPriorityId,
            SupportLanguageId = source.SupportLanguageId,
            SupportAssociateId = source.SupportAssociateId,
        };

         // As in ToServices86, the hook gets the fully initialised result and runs before it is
         // returned.
         ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);

         return result;
      }
      
      /// <summary>
      /// The output has the same length and order as the input, and an empty array gives an empty
      /// array. A null element becomes a null entry because the single-object converter returns
      /// null for null.
      /// </summary>
      public static ZenreTix.Services86.Person[] ToServices86(this ZenreTix.CRM.Services.Person[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.Services86.Person[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].ToServices86();
         }

         return result;
      }

      /// <summary>
      /// Works in the reverse direction in the same way: slot i of the result always comes from
      /// slot i of the source.
      /// </summary>
      public static ZenreTix.CRM.Services.Person[] FromServices86(this ZenreTix.Services86.Person[] source)
      {
         if (source == null) return null;
         
         var result = new ZenreTix.CRM.Services.Person[source.Length];
         for (int i = 0; i < source.Length; i++)
         {
            result[i] = source[i].FromServices86();
         }

         return result;         
      }
   }
}
