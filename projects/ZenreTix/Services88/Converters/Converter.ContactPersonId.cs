/*
 * Maps a PersonId and ContactId pair between the CRM.Services ContactPersonId and the unqualified
 * type, one at a time or as arrays, running the CustomConverters hook on each finished single
 * result.
 */
#nullable disable
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
    public static class ContactPersonIdConverter
    {
        public static ContactPersonId ToServices88(this ZenreTix.CRM.Services.ContactPersonId source)
        {
            if (source == null)
                return null;

            var result = new ContactPersonId()
            {
                PersonId = source.PersonId,
                ContactId = source.ContactId,
            };

            // The hook runs after both ids are set, so it can rely on them, and any value it
            // writes replaces the copy.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.ContactPersonId FromServices88(this ContactPersonId source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ContactPersonId()
            {
                PersonId = source.PersonId,
                ContactId = source.ContactId,
            };

            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Null gives null. Otherwise element i of the result comes from element i of the source,
        /// and null elements are left null.
        /// </summary>
        public static ContactPersonId[] ToServices88(this ZenreTix.CRM.Services.ContactPersonId[] source)
        {
            if (source == null)
                return null;

            var result = new ContactPersonId[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices88();

            return result;
        }

        /// <summary>
        /// Reverse of the array method above, with the same length and order rules.
        /// </summary>
        public static ZenreTix.CRM.Services.ContactPersonId[] FromServices88(this ContactPersonId[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ContactPersonId[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices88();

            return result;
        }
    }
}
