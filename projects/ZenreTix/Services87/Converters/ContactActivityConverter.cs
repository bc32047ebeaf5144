/*
 * Converts ContactActivity records between the CRM Services shape and the Services87 shape, in
 * both directions, singly or as arrays. Most members are copied as they are. Action goes through
 * its own conversion extension, Category through a static CustomConverters overload, and
 * ActionTime has its Kind reset on the way to Services87 only. Both single-object methods end by
 * passing source and target to CustomConverters, and the array methods call them once per element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class ContactActivityConverter
    {
        public static ContactActivity ToServices87(this ZenreTix.CRM.Services.ContactActivity source)
        {
            if (source == null)
                return null;
            // For ActionTime, SpecifyKind keeps the tick count and only relabels Kind as
            // Unspecified. A Utc or Local time therefore arrives with the same clock reading but
            // no zone marker, and the value is not shifted. Category uses a CustomConverters
            // overload instead of an extension call, so its mapping rule is defined there.
            var target = new ContactActivity
            {
                ContactId = source.ContactId,
                Department = source.Department,
                OrgNr = source.OrgNr,
                Name = source.Name,
                URL = source.URL,
                AssociateFullName = source.AssociateFullName,
                Action = source.Action.ToServices87(),
                ActionTime = System.DateTime.SpecifyKind(source.ActionTime, System.DateTimeKind.Unspecified),
                Category = CustomConverters.ToServices87(source.Category),
                ActivityPersonName = source.ActivityPersonName,
                ActionId = source.ActionId,
                PersonId = source.PersonId,
                ActivityPersonId = source.ActivityPersonId,
                AssociateId = source.AssociateId,
            };
            // This call runs last, so anything it assigns replaces the values set in the
            // initializer.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ContactActivity FromServices87(this ContactActivity source)
        {
            if (source == null)
                return null;
            // This direction copies ActionTime unchanged, keeping whatever Kind the Services87
            // value carries.
            var target = new ZenreTix.CRM.Services.ContactActivity
            {
                ContactId = source.ContactId,
                Department = source.Department,
                OrgNr = source.OrgNr,
                Name = source.Name,
                URL = source.URL,
                AssociateFullName = source.AssociateFullName,
                Action = source.Action.FromServices87(),
                ActionTime = source.ActionTime,
                Category = CustomConverters.FromServices87(source.Category),
                ActivityPersonName = source.ActivityPersonName,
                ActionId = source.ActionId,
                PersonId = source.PersonId,
                ActivityPersonId = source.ActivityPersonId,
                AssociateId = source.AssociateId,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static ContactActivity[] ToServices87(this ZenreTix.CRM.Services.ContactActivity[] source)
        {
            if (source == null)
                return null;
            // Element i of the result is the conversion of element i of the input. Null entries
            // stay null, and an empty input gives an empty array.
            var target = new ContactActivity[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.ContactActivity[] FromServices87(this ContactActivity[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.ContactActivity[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}
