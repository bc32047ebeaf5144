/*
 * Converts sales activity objects between the CRM service model and the Services88 model, singly
 * or as arrays. Only RequestedContacts, RequestedPerson and SalesRep are set in the initializer,
 * each through its own ToServices88 or FromServices88 call. The new object is then passed to the
 * overload that takes a target, and the array methods convert slot by slot.
 */
namespace ZenreTix.Services88.Converters
{
    public static class SalesActivityConverter
    {
        public static SalesActivity? ToServices88(this ZenreTix.CRM.Services.SalesActivity? source)
        {
            if (source == null) return null;

            // The three nested conversions run in initializer order. An exception in any of them
            // escapes, and no result is returned.
            var result = new ZenreTix.Services88.SalesActivity()
            {
                RequestedContacts = source.RequestedContacts.ToServices88(),
                RequestedPerson = source.RequestedPerson.ToServices88(),
                SalesRep = source.SalesRep.ToServices88(),
            };

            source.ToServices88(result);

            return result;
        }
        public static ZenreTix.CRM.Services.SalesActivity? FromServices88(this SalesActivity? source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.SalesActivity()
            {
                RequestedContacts = source.RequestedContacts.FromServices88(),
                RequestedPerson = source.RequestedPerson.FromServices88(),
                SalesRep = source.SalesRep.FromServices88(),
            };

            source.FromServices88(result);

            return result;
        }

        /// <summary>
        /// A null array gives null. Otherwise the result is an array of the same length with null
        /// slots left null.
        /// </summary>
        public static SalesActivity[]? ToServices88(this ZenreTix.CRM.Services.SalesActivity[]? source)
        {
            if (source == null) return null;

            SalesActivity[] result = new SalesActivity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.SalesActivity[]? FromServices88(this SalesActivity[]? source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.SalesActivity[]? result = new ZenreTix.CRM.Services.SalesActivity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;            
        }     
    }
}
