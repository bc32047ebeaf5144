/*
 * Maps contact activity records between CRM.Services and Services84 in both directions. Plain
 * members are copied one for one, Action goes through its own conversion extension, and Category
 * goes through a CustomConverters overload that receives the value alone. Once the initializer
 * finishes, CustomConverters receives the whole source and target pair. The array overloads reuse
 * the single-object methods element by element.
 */
using System;

namespace ZenreTix.Services84.Converters
{
    public static class ContactActivityConverter
    {
        public static ContactActivity ToServices84(this CRM.Services.ContactActivity source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new ContactActivity
            {
                ContactId = source.ContactId,
                Department = source.Department,
                OrgNr = source.OrgNr,
                Name = source.Name,
                URL = source.URL,
                AssociateFullName = source.AssociateFullName,
                Action = source.Action.ToServices84(),
                ActionTime = DateTime.SpecifyKind(source.ActionTime, DateTimeKind.Unspecified),
                Category = CustomConverters.ToServices84(source.Category),
                ActivityPersonName = source.ActivityPersonName,
                ActionId = source.ActionId,
                PersonId = source.PersonId,
                ActivityPersonId = source.ActivityPersonId,
                AssociateId = source.AssociateId,
            };

            // This call comes last, so it sees a fully populated target, and any member it sets
            // overrides the value from the initializer.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Mirrors ToServices84 member for member. A member added to only one of the two
        /// initializers is dropped on one leg of a round trip.
        /// </summary>
        public static CRM.Services.ContactActivity FromServices84(this ContactActivity source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.ContactActivity
            {
                ContactId = source.ContactId,
                Department = source.Department,
                OrgNr = source.OrgNr,
                Name = source.Name,
                URL = source.URL,
                AssociateFullName = source.AssociateFullName,
                Action = source.Action.FromServices84(),
                ActionTime = source.ActionTime,
                Category = CustomConverters.FromServices84(source.Category),
                ActivityPersonName = source.ActivityPersonName,
                ActionId = source.ActionId,
                PersonId = source.PersonId,
                ActivityPersonId = source.ActivityPersonId,
                AssociateId = source.AssociateId,
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// A null array returns null. Otherwise the result has the same length, slots map one to
        /// one, and null entries pass through as null.
        /// </summary>
        public static ContactActivity[] ToServices84(this CRM.Services.ContactActivity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ContactActivity[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        public static CRM.Services.ContactActivity[] FromServices84(this ContactActivity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.ContactActivity[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}
