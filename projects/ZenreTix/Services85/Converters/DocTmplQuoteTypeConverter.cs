/*
 * Converts DocTmplQuoteType between ZenreTix.Data and the unqualified enum by direct cast in both
 * directions. The array overloads wrap the scalar ones and return a new array of converted
 * elements in the same order.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class DocTmplQuoteTypeConverter
    {
        public static DocTmplQuoteType ToServices85(this ZenreTix.Data.DocTmplQuoteType source)
        {
            // Members are matched by underlying number, not by name, so renumbering one side
            // changes the result.
            return (DocTmplQuoteType)source;
        }

        public static ZenreTix.Data.DocTmplQuoteType FromServices85(this DocTmplQuoteType source)
        {
            return (ZenreTix.Data.DocTmplQuoteType)source;
        }

        public static DocTmplQuoteType[] ToServices85(this ZenreTix.Data.DocTmplQuoteType[] source)
        {
            DocTmplQuoteType[] target = new DocTmplQuoteType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.DocTmplQuoteType[] FromServices85(this DocTmplQuoteType[] source)
        {
            ZenreTix.Data.DocTmplQuoteType[] target = new ZenreTix.Data.DocTmplQuoteType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
