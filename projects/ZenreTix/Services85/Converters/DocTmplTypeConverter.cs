/*
 * Translates DocTmplType between ZenreTix.Data and the unqualified enum with a direct enum cast,
 * singly or per array. The array forms call the scalar forms for each index.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class DocTmplTypeConverter
    {
        public static DocTmplType ToServices85(this ZenreTix.Data.DocTmplType source)
        {
            // There is no range check: any number, named or not, passes to the target type.
            return (DocTmplType)source;
        }

        public static ZenreTix.Data.DocTmplType FromServices85(this DocTmplType source)
        {
            return (ZenreTix.Data.DocTmplType)source;
        }

        public static DocTmplType[] ToServices85(this ZenreTix.Data.DocTmplType[] source)
        {
            DocTmplType[] target = new DocTmplType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        /// <summary>
        /// A null input throws at source.Length, and an empty input gives an empty result.
        /// </summary>
        public static ZenreTix.Data.DocTmplType[] FromServices85(this DocTmplType[] source)
        {
            ZenreTix.Data.DocTmplType[] target = new ZenreTix.Data.DocTmplType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
