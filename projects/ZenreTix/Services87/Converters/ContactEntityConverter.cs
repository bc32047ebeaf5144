/*
 * Converts the full ContactEntity record between the CRM Services model and the Services87 model,
 * in both directions, and converts arrays of it. Scalar members are copied directly. Nested
 * members such as Emails, Persons, Address, Associate and Country are each handed to their own
 * conversion extension, so one call walks every nested object those converters reach. Field
 * collections go through CustomConverters overloads, and the four timestamps are relabelled with
 * Kind Unspecified on the way to Services87 only. A final CustomConverters call with source and
 * target finishes each single-object conversion.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class ContactEntityConverter
    {
        /// <summary>
        /// Each collection and nested member goes through the extension overload for its own type.
        /// How nulls and element order are handled there is decided by that converter, not here.
        /// </summary>
        public static ContactEntity ToServices87(this ZenreTix.CRM.Services.ContactEntity source)
        {
            if (source == null)
                return null;
            // UpdatedDate, CreatedDate, DbiLastSyncronized and DbiLastModified all pass through
            // SpecifyKind. The ticks stay the same and only Kind becomes Unspecified, so a Local
            // value reads the same wall-clock time afterwards but carries no zone marker.
            // UserDefinedFields, ExtraFields and CustomFields are mapped by static
            // CustomConverters overloads rather than extension methods.
            var target = new ContactEntity
            {
                ContactId = source.ContactId,
                Name = source.Name,
                Department = source.Department,
                OrgNr = source.OrgNr,
                Number1 = source.Number1,
                Number2 = source.Number2,
                UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
                CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
                Emails = source.Emails.ToServices87(),
                Interests = source.Interests.ToServices87(),
                Urls = source.Urls.ToServices87(),
                Phones = source.Phones.ToServices87(),
                Faxes = source.Faxes.ToServices87(),
                Description = source.Description,
                UpdatedBy = source.UpdatedBy.ToServices87(),
                CreatedBy = source.CreatedBy.ToServices87(),
                Associate = source.Associate.ToServices87(),
                Business = source.Business.ToServices87(),
                Category = source.Category.ToServices87(),
                Country = source.Country.ToServices87(),
                Persons = source.Persons.ToServices87(),
                NoMailing = source.NoMailing,
                Kananame = source.Kananame,
                Xstop = source.Xstop,
                ActiveInterests = source.ActiveInterests,
                GroupId = source.GroupId,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                SupportAssociate = source.SupportAssociate.ToServices87(),
                TicketPriority = source.TicketPriority.ToServices87(),
                CustomerLanguage = source.CustomerLanguage.ToServices87(),
                Deleted = source.Deleted,
                DbiAgentId = source.DbiAgentId,
                DbiLastSyncronized = System.DateTime.SpecifyKind(source.DbiLastSyncronized, System.DateTimeKind.Unspecified),
                DbiKey = source.DbiKey,
                DbiLastModified = System.DateTime.SpecifyKind(source.DbiLastModified, System.DateTimeKind.Unspecified),
                SupportPerson = source.SupportPerson.ToServices87(),
                Address = source.Address.ToServices87(),
                Source = source.Source,
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.ToServices87(source.UserDefinedFields),
                ExtraFields = CustomConverters.ToServices87(source.ExtraFields),
                CustomFields = CustomConverters.ToServices87(source.CustomFields),
            };
            // This call runs after every member above is set, so it can read the converted nested
            // objects on target as well as the raw ones on source.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ContactEntity FromServices87(this ContactEntity source)
        {
            if (source == null)
                return null;
            // No SpecifyKind is applied here, so the timestamps keep whatever Kind the Services87
            // values hold and the two directions treat Kind differently. The member list matches
            // the ToServices87 initializer; a property added on one side only is dropped on a
            // round trip.
            var target = new ZenreTix.CRM.Services.ContactEntity
            {
                ContactId = source.ContactId,
                Name = source.Name,
                Department = source.Department,
                OrgNr = source.OrgNr,
                Number1 = source.Number1,
                Number2 = source.Number2,
                UpdatedDate = source.UpdatedDate,
                CreatedDate = source.CreatedDate,
                Emails = source.Emails.FromServices87(),
                Interests = source.Interests.FromServices87(),
                Urls = source.Urls.FromServices87(),
                Phones = source.Phones.FromServices87(),
                Faxes = source.Faxes.FromServices87(),
                Description = source.Description,
                UpdatedBy = source.UpdatedBy.FromServices87(),
                CreatedBy = source.CreatedBy.FromServices87(),
                Associate = source.Associate.FromServices87(),
                Business = source.Business.FromServices87(),
                Category = source.Category.FromServices87(),
                Country = source.Country.FromServices87(),
                Persons = source.Persons.FromServices87(),
                NoMailing = source.NoMailing,
                Kananame = source.Kananame,
                Xstop = source.Xstop,
                ActiveInterests = source.ActiveInterests,
                GroupId = source.GroupId,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                SupportAssociate = source.SupportAssociate.FromServices87(),
                TicketPriority = source.TicketPriority.FromServices87(),
                CustomerLanguage = source.CustomerLanguage.FromServices87(),
                Deleted = source.Deleted,
                DbiAgentId = source.DbiAgentId,
                DbiLastSyncronized = source.DbiLastSyncronized,
                DbiKey = source.DbiKey,
                DbiLastModified = source.DbiLastModified,
                SupportPerson = source.SupportPerson.FromServices87(),
                Address = source.Address.FromServices87(),
                Source = source.Source,
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.FromServices87(source.UserDefinedFields),
                ExtraFields = CustomConverters.FromServices87(source.ExtraFields),
                CustomFields = CustomConverters.FromServices87(source.CustomFields),
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static ContactEntity[] ToServices87(this ZenreTix.CRM.Services.ContactEntity[] source)
        {
            if (source == null)
                return null;
            // The result has the same length and order as the input. Null slots stay null, and an
            // empty array gives an empty array.
            var target = new ContactEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.ContactEntity[] FromServices87(this ContactEntity[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.ContactEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}
