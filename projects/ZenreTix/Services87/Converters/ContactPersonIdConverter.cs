/*
 * Converts the ContactPersonId pair of PersonId and ContactId between the CRM Services type and
 * the Services87 type, singly or in arrays. Both IDs are copied unchanged, then CustomConverters
 * receives source and target.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class ContactPersonIdConverter
    {
        public static ContactPersonId ToServices87(this ZenreTix.CRM.Services.ContactPersonId source)
        {
            // A null source returns null instead of an object with default IDs.
            if (source == null)
                return null;
            var target = new ContactPersonId
            {
                PersonId = source.PersonId,
                ContactId = source.ContactId,
            };
            // This call comes after both IDs are set, so the hook sees the finished pair.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ContactPersonId FromServices87(this ContactPersonId source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.ContactPersonId
            {
                PersonId = source.PersonId,
                ContactId = source.ContactId,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static ContactPersonId[] ToServices87(this ZenreTix.CRM.Services.ContactPersonId[] source)
        {
            if (source == null)
                return null;
            // The copy runs index by index: the length is kept, null entries stay null, and empty
            // stays empty.
            var target = new ContactPersonId[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.ContactPersonId[] FromServices87(this ContactPersonId[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.ContactPersonId[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}
