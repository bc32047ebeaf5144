/*
 * Converts ContactAction between ZenreTix.CRM.Services.Util.ContactAction and the unqualified
 * ContactAction used here, for single values and arrays. Each array result is a new array of equal
 * length, where each index holds the cast of the source element at that index.
 */
using ZenreTix.CRM.Services.Util;

namespace ZenreTix.Services88.Converters
{
    public static class ContactActionConverter
    {

        /// <summary>
        /// For enums the cast goes by number alone, so both ContactAction types must give each
        /// member the same value.
        /// </summary>
        public static ContactAction ToServices88(this ZenreTix.CRM.Services.Util.ContactAction source)
        {
            return (ContactAction)source;
        }

        public static ZenreTix.CRM.Services.Util.ContactAction FromServices88(this ContactAction source)
        {
            return (ZenreTix.CRM.Services.Util.ContactAction)source;
        }

        public static ContactAction[] ToServices88(this ZenreTix.CRM.Services.Util.ContactAction[] source)
        {
            // A null array returns null instead of throwing.
            if (source == null) { return null; }
            ContactAction[] array = new ContactAction[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.CRM.Services.Util.ContactAction[] FromServices88(this ContactAction[] source)
        {
            if (source == null) { return null; }
            ZenreTix.CRM.Services.Util.ContactAction[] array = new ZenreTix.CRM.Services.Util.ContactAction[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
