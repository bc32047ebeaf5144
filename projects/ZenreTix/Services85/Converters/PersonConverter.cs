/*
 * Converts person records between the CRM service model and the Services85 model, for one person
 * or an array of them. The single-person methods copy a long list of name, contact, phone, post
 * and support fields straight across. Position is the exception: it goes through a one-argument
 * CustomConverters overload. After the copy, the two-argument CustomConverters hook receives the
 * source and the result. The array methods keep length and order and convert each slot through the
 * single-person method.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    public static class PersonConverter
    {
        /// <summary>
        /// Returns null for a null person. Otherwise every property is set from the source in one
        /// initializer, and no SpecifyKind call is made, unlike the form and consent converters.
        /// </summary>
        public static Services85.Person ToServices85(this ZenreTix.CRM.Services.Person source)
        {
            if (source == null)
            {
                return null;
            }
            // Position is the only member not assigned directly. It is converted by the
            // CustomConverters.ToServices85 overload that takes just the value, which is a
            // different overload from the source-and-result hook called at the end.
            var result = new Services85.Person()
            {
                Position = CustomConverters.ToServices85(source.Position),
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
            // The hook runs after Position has been converted and all other fields copied, so it
            // sees the finished object.
            CustomConverters.ToServices85(source, result);
            return result;
        }

        /// <summary>
        /// Mirror of ToServices85 with the same field list: Position goes through the one-argument
        /// CustomConverters.FromServices85, and everything else is assigned back.
        /// </summary>
        public static ZenreTix.CRM.Services.Person FromServices85(this Services85.Person source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.Person()
            {
                Position = CustomConverters.FromServices85(source.Position),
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
            // Same hook in the reverse direction, called with the Services85 source and the new
            // CRM person.
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.Person[] ToServices85(this ZenreTix.CRM.Services.Person[] source)
        {
            if (source == null)
            {
                return null;
            }
            // One slot per input element, converted in order. For example, three people with a
            // null second entry give three results with result[1] null.
            var result = new ZenreTix.Services85.Person[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.Person[] FromServices85(this ZenreTix.Services85.Person[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse of the loop above with the same null and length rules; an empty input gives
            // an empty output.
            var result = new ZenreTix.CRM.Services.Person[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}
