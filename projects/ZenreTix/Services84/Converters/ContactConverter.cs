/*
 * Converts contact summaries between CRM.Services.Contact and the Services84 Contact type. Both
 * directions copy the same list of members. Address is the only member handed to a conversion
 * extension; every other member is assigned directly. After the initializer, a CustomConverters
 * overload receives the source and target pair. The array overloads run the single-object methods
 * over each element.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ContactConverter
    {
        /// <summary>
        /// Returns null when source is null. Otherwise it always builds a new Contact, so the
        /// result is never the input object.
        /// </summary>
        public static Contact ToServices84(this CRM.Services.Contact source)
        {
            if (source is null)
            {
                return null;
            }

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
                Address = source.Address.ToServices84(),
                FormattedAddress = source.FormattedAddress,
                FullName = source.FullName,
                IsOwnerContact = source.IsOwnerContact,
                ActiveErpLinks = source.ActiveErpLinks,
            };

            // Runs after every member has been set, so values written by CustomConverters win over
            // the copied ones.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Reverse of ToServices84 over the same members. Keep both initializers in step when a
        /// member is added, or that member is lost on a round trip.
        /// </summary>
        public static CRM.Services.Contact FromServices84(this Contact source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.Contact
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
                Address = source.Address.FromServices84(),
                FormattedAddress = source.FormattedAddress,
                FullName = source.FullName,
                IsOwnerContact = source.IsOwnerContact,
                ActiveErpLinks = source.ActiveErpLinks,
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Returns null for a null array. Otherwise it returns a new array of equal length, where
        /// index i holds the conversion of source[i] and null elements stay null.
        /// </summary>
        public static Contact[] ToServices84(this CRM.Services.Contact[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new Contact[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        /// <summary>
        /// Same per-element loop as the array overload above, in the opposite direction.
        /// </summary>
        public static CRM.Services.Contact[] FromServices84(this Contact[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.Contact[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}
