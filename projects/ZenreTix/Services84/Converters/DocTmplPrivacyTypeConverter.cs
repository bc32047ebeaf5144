/*
 * Maps DocTmplPrivacyType between the ZenreTix.Data enum and the unqualified enum by number,
 * singly or as arrays. The array versions delegate every element to the single-value versions, so
 * any change to the cast applies to both.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class DocTmplPrivacyTypeConverter
    {
        public static DocTmplPrivacyType ToServices84(this ZenreTix.Data.DocTmplPrivacyType source)
        {
            // A direct enum-to-enum cast: the number is carried across, and it is not checked
            // against the target's members.
            return (DocTmplPrivacyType)source;
        }
        public static ZenreTix.Data.DocTmplPrivacyType FromServices84(this DocTmplPrivacyType source)
        {
            return (ZenreTix.Data.DocTmplPrivacyType)source;
        }
        public static DocTmplPrivacyType[] ToServices84(this ZenreTix.Data.DocTmplPrivacyType[] source)
        {
            // The input is only read; the result has the same length and order.
            var rs = new DocTmplPrivacyType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.DocTmplPrivacyType[] FromServices84(this DocTmplPrivacyType[] source)
        {
            var rs = new ZenreTix.Data.DocTmplPrivacyType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
