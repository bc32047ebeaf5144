/*
 * Maps the Contact summary between the CRM Services type and the Services87 type, each way and for
 * arrays. Apart from Address, which goes through its own conversion extension, every listed
 * property is assigned directly. Both sides must therefore keep matching names and compatible
 * types. After the copy, CustomConverters receives source and target to handle anything the
 * initializer does not cover.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class ContactConverter
    {
        public static Contact ToServices87(this ZenreTix.CRM.Services.Contact source)
        {
            // A null source returns null, so a caller converting a missing contact gets null back
            // instead of an empty Contact.
            if (source == null)
                return null;
            // Address is the only member here routed through a conversion extension; the rest are
            // plain assignments.
            var target = new Contact
            {
                ContactId = source.ContactId,
                Name = source.Name,
                OrgNr = source.OrgNr,
                Department = source.Department,
                URL = source.URL,
                City = source.City,
                DirectPhone = source.DirectPhone,
                AssociateId = source.AssociateId,
                CountryId = source.CountryId,
                EmailAddress = source.EmailAddress,
                Kananame = source.Kananame,
                EmailAddressName = source.EmailAddressName,
                URLName = source.URLName,
                AssociateFullName = source.AssociateFullName,
                BusinessName = source.BusinessName,
                CategoryName = source.CategoryName,
                CountryName = source.CountryName,
                Address = source.Address.ToServices87(),
                FormattedAddress = source.FormattedAddress,
                FullName = source.FullName,
                IsOwnerContact = source.IsOwnerContact,
                ActiveErpLinks = source.ActiveErpLinks,
            };
            // The hook is called last, so anything it sets overrides the values assigned above.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Contact FromServices87(this Contact source)
        {
            if (source == null)
                return null;
            // This is the reverse of the mapping above, with the same property list. A value
            // converted out and back passes through the same members, so a property added to one
            // list but not the other is lost on a round trip.
            var target = new ZenreTix.CRM.Services.Contact
            {
                ContactId = source.ContactId,
                Name = source.Name,
                OrgNr = source.OrgNr,
                Department = source.Department,
                URL = source.URL,
                City = source.City,
                DirectPhone = source.DirectPhone,
                AssociateId = source.AssociateId,
                CountryId = source.CountryId,
                EmailAddress = source.EmailAddress,
                Kananame = source.Kananame,
                EmailAddressName = source.EmailAddressName,
                URLName = source.URLName,
                AssociateFullName = source.AssociateFullName,
                BusinessName = source.BusinessName,
                CategoryName = source.CategoryName,
                CountryName = source.CountryName,
                Address = source.Address.FromServices87(),
                FormattedAddress = source.FormattedAddress,
                FullName = source.FullName,
                IsOwnerContact = source.IsOwnerContact,
                ActiveErpLinks = source.ActiveErpLinks,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static Contact[] ToServices87(this ZenreTix.CRM.Services.Contact[] source)
        {
            if (source == null)
                return null;
            // The array is built by index with the single-object method. It has the same length
            // and order, null slots stay null, and empty input gives an empty array.
            var target = new Contact[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.Contact[] FromServices87(this Contact[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Contact[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}
