/*
 * Converts a sales activity between the CRM.Services and Services84 models. Its requested
 * contacts, requested person and sales rep each go through their own extensions, and then
 * CustomConverters is called with source and target. No property is copied directly, and the array
 * methods apply the single-object conversion to each element.
 */
namespace ZenreTix.Services84.Converters
{
    public static class SalesActivityConverter
    {
        /// <summary>
        /// Null yields null. The target starts with only the three converted members set before
        /// CustomConverters runs.
        /// </summary>
        public static SalesActivity ToServices84(this ZenreTix.CRM.Services.SalesActivity source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new SalesActivity
            {
                RequestedContacts = source.RequestedContacts.ToServices84(),
                RequestedPerson = source.RequestedPerson.ToServices84(),
                SalesRep = source.SalesRep.ToServices84()
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Reverse conversion of the same three members through FromServices84.
        /// </summary>
        public static ZenreTix.CRM.Services.SalesActivity FromServices84(this SalesActivity source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.SalesActivity
            {
                RequestedContacts = source.RequestedContacts.FromServices84(),
                RequestedPerson = source.RequestedPerson.FromServices84(),
                SalesRep = source.SalesRep.FromServices84()
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static SalesActivity[] ToServices84(this ZenreTix.CRM.Services.SalesActivity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Creates a new array of equal length, filled element by element. Null elements stay
            // null.
            var targetArray = new SalesActivity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        public static ZenreTix.CRM.Services.SalesActivity[] FromServices84(this SalesActivity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ZenreTix.CRM.Services.SalesActivity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
