/*
 * Maps contact activity rows between the CRM.Services ContactActivity and the unqualified
 * ContactActivity type, one at a time or as arrays. Action goes through its own converter and
 * Category through a separate CustomConverters overload. Each single conversion ends with the
 * CustomConverters hook on the filled result.
 */
#nullable disable
using System;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
    public static class ContactActivityConverter
    {
        /// <summary>
        /// ActionTime keeps its ticks but has its Kind forced to Unspecified. A Utc 14:00 value
        /// arrives as 14:00 with no zone, not shifted to local time.
        /// </summary>
        public static ContactActivity ToServices88(this ZenreTix.CRM.Services.ContactActivity source)
        {
            if (source == null)
                return null;

            var result = new ContactActivity()
            {
                ContactId = source.ContactId,
                Department = source.Department,
                OrgNr = source.OrgNr,
                Name = source.Name,
                URL = source.URL,
                AssociateFullName = source.AssociateFullName,
                Action = source.Action.ToServices88(),
                ActionTime = DateTime.SpecifyKind(source.ActionTime, DateTimeKind.Unspecified),
                Category = ZenreTix.Services88.Converters.CustomConverters.ToServices88(source.Category),
                ActivityPersonName = source.ActivityPersonName,
                ActionId = source.ActionId,
                PersonId = source.PersonId,
                ActivityPersonId = source.ActivityPersonId,
                AssociateId = source.AssociateId,
            };

            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }

        /// <summary>
        /// ActionTime is copied with whatever Kind it carries, so converting out and back does not
        /// restore an original Utc or Local Kind.
        /// </summary>
        public static ZenreTix.CRM.Services.ContactActivity FromServices88(this ContactActivity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ContactActivity()
            {
                ContactId = source.ContactId,
                Department = source.Department,
                OrgNr = source.OrgNr,
                Name = source.Name,
                URL = source.URL,
                AssociateFullName = source.AssociateFullName,
                Action = source.Action.FromServices88(),
                ActionTime = source.ActionTime,
                Category = ZenreTix.Services88.Converters.CustomConverters.FromServices88(source.Category),
                ActivityPersonName = source.ActivityPersonName,
                ActionId = source.ActionId,
                PersonId = source.PersonId,
                ActivityPersonId = source.ActivityPersonId,
                AssociateId = source.AssociateId,
            };

            // Called last so it sees the fully populated target and can override any copied
            // property.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// A null array gives null. Otherwise the result has the same length, filled index by index
        /// through the single overload, which maps null elements to null.
        /// </summary>
        public static ContactActivity[] ToServices88(this ZenreTix.CRM.Services.ContactActivity[] source)
        {
            if (source == null)
                return null;

            var result = new ContactActivity[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices88();

            return result;
        }

        public static ZenreTix.CRM.Services.ContactActivity[] FromServices88(this ContactActivity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ContactActivity[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices88();

            return result;
        }
    }
}
