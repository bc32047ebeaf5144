/*
 * Converts full contact entities between the CRM.Services ContactEntity and the unqualified
 * ContactEntity type, in both directions and for arrays. Each single conversion copies plain
 * values and routes every nested object or collection (emails, phones, persons, address,
 * associates and the like) through its own ToServices88 or FromServices88 overload. The three
 * field bags go to CustomConverters. Dates get their Kind cleared only on the way into the
 * unqualified type. The CustomConverters hook then runs on the finished result, and the array
 * methods reuse the single ones element by element.
 */
#nullable disable
using System;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
    public static class ContactEntityConverter
    {
        /// <summary>
        /// Each nested member is handled by whichever converter overload matches its declared type.
        /// Changing a member's type on either side changes which overload is picked, or breaks the
        /// build if none fits. ActiveErpLinks, BounceEmails, Domains, Source and the other plain
        /// members are assigned directly without any converter.
        /// </summary>
        public static ContactEntity ToServices88(this ZenreTix.CRM.Services.ContactEntity source)
        {
            // A null entity maps to null. The nested calls below also run on members that may be
            // null, so their converters must tolerate null, as the ones shown here do.
            if (source == null)
                return null;

            var result = new ContactEntity()
            {
                ContactId = source.ContactId,
                Name = source.Name,
                Department = source.Department,
                OrgNr = source.OrgNr,
                Number1 = source.Number1,
                Number2 = source.Number2,
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                Emails = source.Emails.ToServices88(),
                Interests = source.Interests.ToServices88(),
                Urls = source.Urls.ToServices88(),
                Phones = source.Phones.ToServices88(),
                Faxes = source.Faxes.ToServices88(),
                Description = source.Description,
                UpdatedBy = source.UpdatedBy.ToServices88(),
                CreatedBy = source.CreatedBy.ToServices88(),
                Associate = source.Associate.ToServices88(),
                Business = source.Business.ToServices88(),
                Category = source.Category.ToServices88(),
                Country = source.Country.ToServices88(),
                Persons = source.Persons.ToServices88(),
                NoMailing = source.NoMailing,
                Kananame = source.Kananame,
                Xstop = source.Xstop,
                ActiveInterests = source.ActiveInterests,
                GroupId = source.GroupId,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                SupportAssociate = source.SupportAssociate.ToServices88(),
                TicketPriority = source.TicketPriority.ToServices88(),
                CustomerLanguage = source.CustomerLanguage.ToServices88(),
                Deleted = source.Deleted,
                DbiAgentId = source.DbiAgentId,
                DbiLastSyncronized = DateTime.SpecifyKind(source.DbiLastSyncronized, DateTimeKind.Unspecified),
                DbiKey = source.DbiKey,
                DbiLastModified = DateTime.SpecifyKind(source.DbiLastModified, DateTimeKind.Unspecified),
                SupportPerson = source.SupportPerson.ToServices88(),
                Address = source.Address.ToServices88(),
                Source = source.Source,
                ActiveErpLinks = source.ActiveErpLinks,
                BounceEmails = source.BounceEmails,
                Domains = source.Domains,
                UserDefinedFields = ZenreTix.Services88.Converters.CustomConverters.ToServices88(source.UserDefinedFields),
                ExtraFields = ZenreTix.Services88.Converters.CustomConverters.ToServices88(source.ExtraFields),
                CustomFields = ZenreTix.Services88.Converters.CustomConverters.ToServices88(source.CustomFields),
            };

            // UserDefinedFields, ExtraFields and CustomFields above go through explicit
            // CustomConverters calls rather than extension methods. This final hook then receives
            // source and result together, after those fields are set.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }

        /// <summary>
        /// All four DateTime members (UpdatedDate, CreatedDate, DbiLastSyncronized,
        /// DbiLastModified) are copied here with their existing Kind, whereas ToServices88 resets
        /// each to Unspecified. A round trip therefore keeps the clock value but not the Kind.
        /// </summary>
        public static ZenreTix.CRM.Services.ContactEntity FromServices88(this ContactEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ContactEntity()
            {
                ContactId = source.ContactId,
                Name = source.Name,
                Department = source.Department,
                OrgNr = source.OrgNr,
                Number1 = source.Number1,
                Number2 = source.Number2,
                UpdatedDate = source.UpdatedDate,
                CreatedDate = source.CreatedDate,
                Emails = source.Emails.FromServices88(),
                Interests = source.Interests.FromServices88(),
                Urls = source.Urls.FromServices88(),
                Phones = source.Phones.FromServices88(),
                Faxes = source.Faxes.FromServices88(),
                Description = source.Description,
                UpdatedBy = source.UpdatedBy.FromServices88(),
                CreatedBy = source.CreatedBy.FromServices88(),
                Associate = source.Associate.FromServices88(),
                Business = source.Business.FromServices88(),
                Category = source.Category.FromServices88(),
                Country = source.Country.FromServices88(),
                Persons = source.Persons.FromServices88(),
                NoMailing = source.NoMailing,
                Kananame = source.Kananame,
                Xstop = source.Xstop,
                ActiveInterests = source.ActiveInterests,
                GroupId = source.GroupId,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                SupportAssociate = source.SupportAssociate.FromServices88(),
                TicketPriority = source.TicketPriority.FromServices88(),
                CustomerLanguage = source.CustomerLanguage.FromServices88(),
                Deleted = source.Deleted,
                DbiAgentId = source.DbiAgentId,
                DbiLastSyncronized = source.DbiLastSyncronized,
                DbiKey = source.DbiKey,
                DbiLastModified = source.DbiLastModified,
                SupportPerson = source.SupportPerson.FromServices88(),
                Address = source.Address.FromServices88(),
                Source = source.Source,
                ActiveErpLinks = source.ActiveErpLinks,
                BounceEmails = source.BounceEmails,
                Domains = source.Domains,
                UserDefinedFields = ZenreTix.Services88.Converters.CustomConverters.FromServices88(source.UserDefinedFields),
                ExtraFields = ZenreTix.Services88.Converters.CustomConverters.FromServices88(source.ExtraFields),
                CustomFields = ZenreTix.Services88.Converters.CustomConverters.FromServices88(source.CustomFields),
            };

            // Runs after the initializer, so values it assigns win over the copied ones.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// The result always has the source's length. A null element stays null because the single
        /// overload returns null for it.
        /// </summary>
        public static ContactEntity[] ToServices88(this ZenreTix.CRM.Services.ContactEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ContactEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices88();

            return result;
        }

        /// <summary>
        /// Same element-wise pattern for the reverse direction; an empty array gives an empty
        /// array.
        /// </summary>
        public static ZenreTix.CRM.Services.ContactEntity[] FromServices88(this ContactEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ContactEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices88();

            return result;
        }
    }
}
