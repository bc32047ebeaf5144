/*
 * Maps ContactPersonId, which holds a PersonId and a ContactId, between the CRM.Services and
 * Services86 types in both directions, for single objects and arrays. Each single conversion
 * assigns the two ids and then passes the source and the target to CustomConverters. The array
 * forms delegate element by element.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    public static class ContactPersonIdConverter
    {
        public static ZenreTix.Services86.ContactPersonId ToServices86(this ZenreTix.CRM.Services.ContactPersonId source)
        {
            if (source == null)
            {
                return null;
            }

            // Both ids are assigned without checks, so whatever values the source holds, zero
            // included, arrive unchanged.
            var target = new ZenreTix.Services86.ContactPersonId
            {
                PersonId = source.PersonId,
                ContactId = source.ContactId,
            };
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ContactPersonId FromServices86(this ZenreTix.Services86.ContactPersonId source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ContactPersonId
            {
                PersonId = source.PersonId,
                ContactId = source.ContactId,
            };
            // This is called only after both ids are set, so the custom step can read them or
            // overwrite them on the new object.
            CustomConverters.FromServices86(source, target);

            return target;
        }
        public static ZenreTix.Services86.ContactPersonId[] ToServices86(this ZenreTix.CRM.Services.ContactPersonId[] source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new ZenreTix.Services86.ContactPersonId[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.ContactPersonId[] FromServices86(this ZenreTix.Services86.ContactPersonId[] source)
        {
            if (source == null)
            {
                return null;
            }
            // For an input of length 3 with a null at index 1, the result has length 3, with
            // converted objects at indexes 0 and 2 and null at index 1.
            var target = new ZenreTix.CRM.Services.ContactPersonId[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
