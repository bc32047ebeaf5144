/*
 * Copies contact records field by field between the ZenreTix.CRM.Services Contact and the
 * unqualified Contact type, in both directions, one at a time or as arrays. Each single-object
 * method builds the target with an object initializer and converts the nested Address through its
 * own converter. It then hands source and result to CustomConverters so extra mapping runs last.
 * The array methods only loop over the single-object methods, so every per-field rule lives in the
 * two single conversions.
 */
#nullable disable
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
    public static class ContactConverter
    {
        /// <summary>
        /// Scalar and string properties are assigned as they are. Only Address goes through another
        /// converter, so a change to the address shape belongs in that converter.
        /// </summary>
        public static Contact ToServices88(this ZenreTix.CRM.Services.Contact source)
        {
            // Null input yields null rather than an exception, so the array overloads can pass a
            // missing element straight through.
            if (source == null)
                return null;

            var result = new Contact()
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
                Address = source.Address.ToServices88(),
                FormattedAddress = source.FormattedAddress,
                FullName = source.FullName,
                IsOwnerContact = source.IsOwnerContact,
                ActiveErpLinks = source.ActiveErpLinks,
            };

            // Runs after the initializer so the hook sees every copied field. Any property it
            // assigns replaces the value copied above; calling it earlier would let the
            // initializer overwrite its work.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }

        /// <summary>
        /// Mirror of the method above with the same field list. A field added to one direction and
        /// not the other is silently dropped on a round trip.
        /// </summary>
        public static ZenreTix.CRM.Services.Contact FromServices88(this Contact source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Contact()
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
                Address = source.Address.FromServices88(),
                FormattedAddress = source.FormattedAddress,
                FullName = source.FullName,
                IsOwnerContact = source.IsOwnerContact,
                ActiveErpLinks = source.ActiveErpLinks,
            };

            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Keeps length and order: element i of the result is the conversion of element i of the
        /// source. A null element stays null, and an empty array gives an empty array.
        /// </summary>
        public static Contact[] ToServices88(this ZenreTix.CRM.Services.Contact[] source)
        {
            if (source == null)
                return null;

            var result = new Contact[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices88();

            return result;
        }

        public static ZenreTix.CRM.Services.Contact[] FromServices88(this Contact[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Contact[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices88();

            return result;
        }
    }
}
