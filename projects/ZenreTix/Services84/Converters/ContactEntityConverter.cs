/*
 * Translates full contact entities between CRM.Services.ContactEntity and the Services84
 * ContactEntity. Scalars are copied directly. Nested members such as Emails, Persons, Associate
 * and Address go through their own conversion extensions. UserDefinedFields and ExtraFields are
 * routed through CustomConverters overloads that take only the value. In the ToServices84
 * direction only, the four DateTime members are reset to Kind Unspecified. Once the initializer
 * finishes, the CustomConverters pair hook runs on the source and target, and the array overloads
 * apply the single-entity methods per element.
 */
using System;

namespace ZenreTix.Services84.Converters
{
    public static class ContactEntityConverter
    {
        /// <summary>
        /// A null source returns null. Otherwise a new entity is built, with nested members
        /// converted before the pair hook runs.
        /// </summary>
        public static ContactEntity ToServices84(this CRM.Services.ContactEntity source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new ContactEntity
            {
                ContactId = source.ContactId,
                Name = source.Name,
                Department = source.Department,
                OrgNr = source.OrgNr,
                Number1 = source.Number1,
                Number2 = source.Number2,
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                Emails = source.Emails.ToServices84(),
                Interests = source.Interests.ToServices84(),
                Urls = source.Urls.ToServices84(),
                Phones = source.Phones.ToServices84(),
                Faxes = source.Faxes.ToServices84(),
                Description = source.Description,
                UpdatedBy = source.UpdatedBy.ToServices84(),
                CreatedBy = source.CreatedBy.ToServices84(),
                Associate = source.Associate.ToServices84(),
                Business = source.Business.ToServices84(),
                Category = source.Category.ToServices84(),
                Country = source.Country.ToServices84(),
                Persons = source.Persons.ToServices84(),
                NoMailing = source.NoMailing,
                Kananame = source.Kananame,
                Xstop = source.Xstop,
                ActiveInterests = source.ActiveInterests,
                GroupId = source.GroupId,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                SupportAssociate = source.SupportAssociate.ToServices84(),
                TicketPriority = source.TicketPriority.ToServices84(),
                CustomerLanguage = source.CustomerLanguage.ToServices84(),
                Deleted = source.Deleted,
                DbiAgentId = source.DbiAgentId,
                DbiLastSyncronized = DateTime.SpecifyKind(source.DbiLastSyncronized, DateTimeKind.Unspecified),
                DbiKey = source.DbiKey,
                DbiLastModified = DateTime.SpecifyKind(source.DbiLastModified, DateTimeKind.Unspecified),
                SupportPerson = source.SupportPerson.ToServices84(),
                Address = source.Address.ToServices84(),
                Source = source.Source,
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.ToServices84(source.UserDefinedFields),
                ExtraFields = CustomConverters.ToServices84(source.ExtraFields),
            };

            // Runs last, after every nested conversion has finished, so it can override any member
            // set in the initializer.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Mirrors ToServices84 member for member. A member present in one initializer but not the
        /// other is lost on a round trip.
        /// </summary>
        public static CRM.Services.ContactEntity FromServices84(this ContactEntity source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.ContactEntity
            {
                ContactId = source.ContactId,
                Name = source.Name,
                Department = source.Department,
                OrgNr = source.OrgNr,
                Number1 = source.Number1,
                Number2 = source.Number2,
                UpdatedDate = source.UpdatedDate,
                CreatedDate = source.CreatedDate,
                Emails = source.Emails.FromServices84(),
                Interests = source.Interests.FromServices84(),
                Urls = source.Urls.FromServices84(),
                Phones = source.Phones.FromServices84(),
                Faxes = source.Faxes.FromServices84(),
                Description = source.Description,
                UpdatedBy = source.UpdatedBy.FromServices84(),
                CreatedBy = source.CreatedBy.FromServices84(),
                Associate = source.Associate.FromServices84(),
                Business = source.Business.FromServices84(),
                Category = source.Category.FromServices84(),
                Country = source.Country.FromServices84(),
                Persons = source.Persons.FromServices84(),
                NoMailing = source.NoMailing,
                Kananame = source.Kananame,
                Xstop = source.Xstop,
                ActiveInterests = source.ActiveInterests,
                GroupId = source.GroupId,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                SupportAssociate = source.SupportAssociate.FromServices84(),
                TicketPriority = source.TicketPriority.FromServices84(),
                CustomerLanguage = source.CustomerLanguage.FromServices84(),
                Deleted = source.Deleted,
                DbiAgentId = source.DbiAgentId,
                DbiLastSyncronized = source.DbiLastSyncronized,
                DbiKey = source.DbiKey,
                DbiLastModified = source.DbiLastModified,
                SupportPerson = source.SupportPerson.FromServices84(),
                Address = source.Address.FromServices84(),
                Source = source.Source,
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.FromServices84(source.UserDefinedFields),
                ExtraFields = CustomConverters.FromServices84(source.ExtraFields),
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// A null array returns null. Otherwise the result has the same length and order, with null
        /// slots staying null.
        /// </summary>
        public static ContactEntity[] ToServices84(this CRM.Services.ContactEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ContactEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        public static CRM.Services.ContactEntity[] FromServices84(this ContactEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.ContactEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}
