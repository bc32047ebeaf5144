/*
 * Maps person records both ways between CRM.Services.PersonEntity and the PersonEntity type of
 * this namespace, one record or one array at a time. Each single-record method copies plain fields
 * by assignment and hands every nested object or array to the ToServices85 or FromServices85
 * extension for that member's own type. It then passes the finished copy to a two-argument
 * overload of the same name. The array methods call the single-record methods for each element, so
 * null handling lives in one place. Date fields differ by direction: only the inbound path
 * rewrites their DateTimeKind.
 */
using System;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Provides methods to convert between the CRM entity and its version-agnostic counterpart.
    /// </summary>
    /// <seealso cref="Contract.Entities.PersonEntity"/>
    /// <seealso cref="CRM.Services.PersonEntity"/>
    public static class PersonEntityConverter
    {
        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PersonEntity"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PersonEntity"/> instance.</returns>
        public static PersonEntity ToServices85(this CRM.Services.PersonEntity source)
        {
            // A null record yields null instead of throwing. Because this is an extension method,
            // calling it on a null reference still reaches this check, and that is what lets the
            // array methods pass null elements through.
            if (source == null) return null;

            // The five date fields go through DateTime.SpecifyKind, which keeps the ticks and only
            // resets Kind to Unspecified. For example, a UTC value of 10:00 stays 10:00, but code
            // that reads Kind on the result can no longer tell it was UTC. Nested members such as
            // CreatedBy, Emails or Address are converted by their own extension methods, and those
            // methods decide what a null nested value becomes.
            var cloned = new PersonEntity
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
                CreatedBy = source.CreatedBy.ToServices85(),
                Emails = source.Emails.ToServices85(),
                Description = source.Description,
                IsAssociate = source.IsAssociate,
                PrivatePhones = source.PrivatePhones.ToServices85(),
                Faxes = source.Faxes.ToServices85(),
                MobilePhones = source.MobilePhones.ToServices85(),
                OfficePhones = source.OfficePhones.ToServices85(),
                OtherPhones = source.OtherPhones.ToServices85(),
                Position = source.Position.ToServices85(),
                UpdatedBy = source.UpdatedBy.ToServices85(),
                Contact = source.Contact.ToServices85(),
                Country = source.Country.ToServices85(),
                Interests = source.Interests.ToServices85(),
                PersonNumber = source.PersonNumber,
                FullName = source.FullName,
                NoMailing = source.NoMailing,
                UsePersonAddress = source.UsePersonAddress,
                Retired = source.Retired,
                Urls = source.Urls.ToServices85(),
                FormalName = source.FormalName,
                Address = source.Address.ToServices85(),
                Post3 = source.Post3,
                Post2 = source.Post2,
                Post1 = source.Post1,
                Kanalname = source.Kanalname,
                Kanafname = source.Kanafname,
                CorrespondingAssociate = source.CorrespondingAssociate.ToServices85(),
                Category = source.Category.ToServices85(),
                Business = source.Business.ToServices85(),
                Associate = source.Associate.ToServices85(),
                Salutation = source.Salutation,
                ActiveInterests = source.ActiveInterests,
                SupportAssociate = source.SupportAssociate.ToServices85(),
                TicketPriority = source.TicketPriority.ToServices85(),
                CustomerLanguage = source.CustomerLanguage.ToServices85(),
                DbiAgentId = source.DbiAgentId,
                DbiKey = source.DbiKey,
                DbiLastModified = DateTime.SpecifyKind(source.DbiLastModified, DateTimeKind.Unspecified),
                DbiLastSyncronized = DateTime.SpecifyKind(source.DbiLastSyncronized, DateTimeKind.Unspecified),
                SentInfo = source.SentInfo,
                ShowContactTickets = source.ShowContactTickets,
                UserInfo = source.UserInfo.ToServices85(),
                ChatEmails = source.ChatEmails.ToServices85(),
                InternetPhones = source.InternetPhones.ToServices85(),
                Source = source.Source,
                ActiveErpLinks = source.ActiveErpLinks,
                ShipmentTypes = source.ShipmentTypes.ToServices85(),
                Consents = source.Consents.ToServices85(),
                UserDefinedFields = source.UserDefinedFields.ToServices85(),
                ExtraFields = source.ExtraFields.ToServices85()
            };

            // The two-argument overload runs only after every initializer assignment has finished,
            // so it receives the fully populated copy. Moving this call earlier would change what
            // that overload sees, and removing it would skip its work on the copy entirely.
            source.ToServices85(cloned);

            // The caller always gets a newly created PersonEntity, never the source instance
            // itself.
            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PersonEntity"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PersonEntity"/> instance.</returns>
        public static CRM.Services.PersonEntity FromServices85(this PersonEntity source)
        {
            // Same null rule as the inbound method: a null record maps to a null CRM record.
            if (source == null) return null;

            // Here the dates are assigned directly, with no SpecifyKind call, so the Kind carried
            // by this record reaches the CRM record unchanged. A value set to Unspecified on the
            // way in therefore stays Unspecified on the way out. Nested members use the
            // FromServices85 extensions of their own types.
            var cloned = new CRM.Services.PersonEntity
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
                CreatedBy = source.CreatedBy.FromServices85(),
                Emails = source.Emails.FromServices85(),
                Description = source.Description,
                IsAssociate = source.IsAssociate,
                PrivatePhones = source.PrivatePhones.FromServices85(),
                Faxes = source.Faxes.FromServices85(),
                MobilePhones = source.MobilePhones.FromServices85(),
                OfficePhones = source.OfficePhones.FromServices85(),
                OtherPhones = source.OtherPhones.FromServices85(),
                Position = source.Position.FromServices85(),
                UpdatedBy = source.UpdatedBy.FromServices85(),
                Contact = source.Contact.FromServices85(),
                Country = source.Country.FromServices85(),
                Interests = source.Interests.FromServices85(),
                PersonNumber = source.PersonNumber,
                FullName = source.FullName,
                NoMailing = source.NoMailing,
                UsePersonAddress = source.UsePersonAddress,
                Retired = source.Retired,
                Urls = source.Urls.FromServices85(),
                FormalName = source.FormalName,
                Address = source.Address.FromServices85(),
                Post3 = source.Post3,
                Post2 = source.Post2,
                Post1 = source.Post1,
                Kanalname = source.Kanalname,
                Kanafname = source.Kanafname,
                CorrespondingAssociate = source.CorrespondingAssociate.FromServices85(),
                Category = source.Category.FromServices85(),
                Business = source.Business.FromServices85(),
                Associate = source.Associate.FromServices85(),
                Salutation = source.Salutation,
                ActiveInterests = source.ActiveInterests,
                SupportAssociate = source.SupportAssociate.FromServices85(),
                TicketPriority = source.TicketPriority.FromServices85(),
                CustomerLanguage = source.CustomerLanguage.FromServices85(),
                DbiAgentId = source.DbiAgentId,
                DbiKey = source.DbiKey,
                DbiLastModified = source.DbiLastModified,
                DbiLastSyncronized = source.DbiLastSyncronized,
                SentInfo = source.SentInfo,
                ShowContactTickets = source.ShowContactTickets,
                UserInfo = source.UserInfo.FromServices85(),
                ChatEmails = source.ChatEmails.FromServices85(),
                InternetPhones = source.InternetPhones.FromServices85(),
                Source = source.Source,
                ActiveErpLinks = source.ActiveErpLinks,
                ShipmentTypes = source.ShipmentTypes.FromServices85(),
                Consents = source.Consents.FromServices85(),
                UserDefinedFields = source.UserDefinedFields.FromServices85(),
                ExtraFields = source.ExtraFields.FromServices85()
            };

            // This mirrors the inbound path: the overload receives the populated CRM copy only
            // after all assignments above have run.
            source.FromServices85(cloned);

            // Each non-null call produces a fresh CRM.Services.PersonEntity, so changes to the
            // result do not replace fields on the source object.
            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.PersonEntity"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="PersonEntity"/> instance.</returns>
        public static PersonEntity[] ToServices85(this CRM.Services.PersonEntity[] source)
        {
            // A null array maps to null. An empty array passes this check and yields a new array
            // of length zero.
            if (source == null) return null;

            // The result has exactly the source length, and each slot is filled at the same index,
            // so order and position are kept.
            var cloned = new PersonEntity[source.Length];
            // Each element goes through the single-record method, so a null element becomes a null
            // slot; for example, [a, null, b] becomes [a', null, b'].
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].ToServices85();

            // The returned array is a new array, so replacing its slots does not alter the source
            // array.
            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="PersonEntity"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.PersonEntity"/> instance.</returns>
        public static CRM.Services.PersonEntity[] FromServices85(this PersonEntity[] source)
        {
            // Same rules as the inbound array method: null gives null, and empty gives a new empty
            // array.
            if (source == null) return null;

            // The length matches the source, so every index of the input has a slot in the output.
            var cloned = new CRM.Services.PersonEntity[source.Length];
            // Each element is converted by the single-record FromServices85, which keeps order and
            // null slots. Every non-null element becomes a new CRM instance, so the output shares
            // no element objects with the input.
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].FromServices85();

            return cloned;
        }
    }
}
