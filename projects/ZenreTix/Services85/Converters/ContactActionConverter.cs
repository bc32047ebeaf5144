/*
 * Maps ZenreTix.CRM.Services.Util.ContactAction to the unqualified ContactAction and back by
 * number, for one value or for an array. The array versions do not change the input; they fill a
 * new array in index order using the scalar version.
 */
using ZenreTix.CRM.Services.Util;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class ContactActionConverter
    {
        public static ContactAction ToServices85(this ZenreTix.CRM.Services.Util.ContactAction source)
        {
            // No validation happens: a number missing from the target enum still comes through as
            // an unnamed value.
            return (ContactAction)(short)source;
        }

        public static ZenreTix.CRM.Services.Util.ContactAction FromServices85(this ContactAction source)
        {
            return (ZenreTix.CRM.Services.Util.ContactAction)(short)source;
        }

        public static ContactAction[] ToServices85(this ZenreTix.CRM.Services.Util.ContactAction[] source)
        {
            ContactAction[] target = new ContactAction[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        /// <summary>
        /// Throws NullReferenceException when source is null.
        /// </summary>
        public static ZenreTix.CRM.Services.Util.ContactAction[] FromServices85(this ContactAction[] source)
        {
            ZenreTix.CRM.Services.Util.ContactAction[] target = new CRM.Services.Util.ContactAction[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
