/*
 * Converts sales activities between the ZenreTix.CRM.Services type and the Services86 type, both
 * ways, singly or as arrays. Nothing is copied directly. RequestedContacts goes through
 * ContactConverter, and RequestedPerson and SalesRep both go through PersonConverter.
 * CustomConverters then receives the source and target. The array methods map each element through
 * the single-item method.
 */
namespace ZenreTix.Services86.Converters
{
    using SOVCSVC = ZenreTix.CRM.Services;
    using SOVSVC = ZenreTix.Services;
    
    public static class SalesActivityConverter
    {
        public static ZenreTix.Services86.SalesActivity ToServices86(this SOVCSVC.SalesActivity source)
        {
            if (source == null)
            {
                return null;
            }
            // Only these three members are set in the initializer, and each is converted by
            // another class. A missing person or contact list therefore stays null, as long as
            // those converters return null for null.
            var target = new ZenreTix.Services86.SalesActivity
            {
                RequestedContacts = ContactConverter.ToServices86(source.RequestedContacts),
                RequestedPerson = PersonConverter.ToServices86(source.RequestedPerson),
                SalesRep = PersonConverter.ToServices86(source.SalesRep),
            };
            // This runs after the three converted members are in place, so it can read or replace
            // them.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static SOVCSVC.SalesActivity FromServices86(this ZenreTix.Services86.SalesActivity source)
        {
            if (source == null)
            {
                return null;
            }
            // RequestedPerson and SalesRep use the same PersonConverter overload here, so the two
            // are converted the same way.
            var target = new SOVCSVC.SalesActivity
            {
                RequestedContacts = ContactConverter.FromServices86(source.RequestedContacts),
                RequestedPerson = PersonConverter.FromServices86(source.RequestedPerson),
                SalesRep = PersonConverter.FromServices86(source.SalesRep),
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static ZenreTix.Services86.SalesActivity[] ToServices86(this SOVCSVC.SalesActivity[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The loop keeps index order. An empty array gives an empty array, not null.
            ZenreTix.Services86.SalesActivity[] target = new ZenreTix.Services86.SalesActivity[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCSVC.SalesActivity[] FromServices86(this ZenreTix.Services86.SalesActivity[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCSVC.SalesActivity[] target = new SOVCSVC.SalesActivity[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
