/*
 * Converts ContactAction values between the ZenreTix.CRM.Services.Util enum and the unqualified
 * enum by number, one at a time or as whole arrays. The array overloads allocate a fresh array and
 * fill it by calling the single-value overload on each element in order.
 */
using ZenreTix.CRM.Services.Util;

namespace ZenreTix.Services84.Converters
{
    public static class ContactActionConverter
    {
        public static ContactAction ToServices84(this ZenreTix.CRM.Services.Util.ContactAction source)
        {
            // The number is kept, so the member worth 3 becomes the member worth 3; a number with
            // no named member is not rejected and passes straight through.
            return (ContactAction)(short)source;
        }
        public static ZenreTix.CRM.Services.Util.ContactAction FromServices84(this ContactAction source)
        {
            return (ZenreTix.CRM.Services.Util.ContactAction)(short)source;
        }
        public static ContactAction[] ToServices84(this ZenreTix.CRM.Services.Util.ContactAction[] source)
        {
            // The source is only read, and an empty array yields an empty array.
            var rs = new ContactAction[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.CRM.Services.Util.ContactAction[] FromServices84(this ContactAction[] source)
        {
            var rs = new ZenreTix.CRM.Services.Util.ContactAction[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
