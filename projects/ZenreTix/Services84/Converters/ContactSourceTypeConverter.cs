/*
 * Maps ContactSourceType between the ZenreTix.CRM.Services.Util enum and the unqualified enum by
 * numeric value. The array overloads loop over the input and convert each element with the
 * single-value overload, keeping order and length.
 */
using ZenreTix.CRM.Services.Util;

namespace ZenreTix.Services84.Converters
{
    public static class ContactSourceTypeConverter
    {
        public static ContactSourceType ToServices84(this ZenreTix.CRM.Services.Util.ContactSourceType source)
        {
            // The value passes through short, so both enums must keep their numbers within short
            // range; with a wider underlying type an unchecked cast keeps only the low 16 bits,
            // turning 70000 into 4464.
            return (ContactSourceType)(short)source;
        }
        public static ZenreTix.CRM.Services.Util.ContactSourceType FromServices84(this ContactSourceType source)
        {
            return (ZenreTix.CRM.Services.Util.ContactSourceType)(short)source;
        }
        public static ContactSourceType[] ToServices84(this ZenreTix.CRM.Services.Util.ContactSourceType[] source)
        {
            // A null source throws NullReferenceException when Length is read.
            var rs = new ContactSourceType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.CRM.Services.Util.ContactSourceType[] FromServices84(this ContactSourceType[] source)
        {
            var rs = new ZenreTix.CRM.Services.Util.ContactSourceType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
