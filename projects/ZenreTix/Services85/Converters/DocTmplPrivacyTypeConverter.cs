/*
 * Maps DocTmplPrivacyType between ZenreTix.Data and the unqualified enum by a direct enum cast,
 * one value at a time or across an array. The array methods allocate an output matching the input
 * length and fill it in index order using the scalar methods.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class DocTmplPrivacyTypeConverter
    {
        public static DocTmplPrivacyType ToServices85(this ZenreTix.Data.DocTmplPrivacyType source)
        {
            return (DocTmplPrivacyType)source;
        }

        public static ZenreTix.Data.DocTmplPrivacyType FromServices85(this DocTmplPrivacyType source)
        {
            return (ZenreTix.Data.DocTmplPrivacyType)source;
        }

        /// <summary>
        /// For a source of length 2, target[0] and target[1] are the converted source[0] and
        /// source[1].
        /// </summary>
        public static DocTmplPrivacyType[] ToServices85(this ZenreTix.Data.DocTmplPrivacyType[] source)
        {
            DocTmplPrivacyType[] target = new DocTmplPrivacyType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.DocTmplPrivacyType[] FromServices85(this DocTmplPrivacyType[] source)
        {
            ZenreTix.Data.DocTmplPrivacyType[] target = new ZenreTix.Data.DocTmplPrivacyType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
