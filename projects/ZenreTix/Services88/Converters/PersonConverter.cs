/*
 * Converts flat person summary records between ZenreTix.CRM.Services.Person and the unqualified
 * Person type in both directions. Of the forty listed properties, only Position goes through a
 * converter, the single-argument CustomConverters overload; the other thirty-nine are direct
 * copies. Each single conversion then calls the two-argument CustomConverters hook with source and
 * target. The array methods allocate an array of the same length and convert each element,
 * returning null for a null array and null for each null element.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88.Converters
{
    public static class PersonConverter
    {
        public static Person ToServices88(this ZenreTix.CRM.Services.Person source)
        {
            if (source == null)
                return null;
            // FullName, FormalName and ContactFullName are copied as stored, not rebuilt from
            // Firstname, MiddleName and Lastname. An edit to the name parts on one side therefore
            // does not update them here. Ids such as CountryId, ContactId, AssociateId,
            // TicketPriorityId, SupportLanguageId and SupportAssociateId travel as plain values
            // beside names such as ContactName and AssociateName. Nothing in this method checks
            // that a name matches its id.
            var target = new Person
            {
                Position = CustomConverters.ToServices88(source.Position),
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
                CategoryName = source.CategoryName,
            };
			// The hook runs after all forty properties are set, so any value it writes replaces
			// the direct copy.
			CustomConverters.ToServices88(source, target);
			return target;
        }
        public static ZenreTix.CRM.Services.Person FromServices88(this Person source)
        {
            if (source == null)
                return null;
            // This mirrors ToServices88 property for property, with Position mapped back through
            // the CustomConverters FromServices88 overload. Keep both initializer lists in step
            // when a property is added, or that property is lost in one direction.
            var target = new ZenreTix.CRM.Services.Person
            {
                Position = CustomConverters.FromServices88(source.Position),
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
                CategoryName = source.CategoryName,
            };
			// The hook order is the same as in ToServices88, so the hook's writes again come last.
			CustomConverters.FromServices88(source, target);
			return target;
        }
        public static Person[] ToServices88(this ZenreTix.CRM.Services.Person[] source)
        {
            if (source == null)
                return null;
            var target = new Person[source.Length];
            // A null element yields a null entry, and an empty array gives an empty array.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static ZenreTix.CRM.Services.Person[] FromServices88(this Person[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Person[source.Length];
            // This is the same element-by-element walk in reverse.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
		}
	}
}
