/*
 * Maps ExtraDataFieldType between the ZenreTix.Data enum and the unqualified enum by numeric value
 * through short. The array overloads allocate a new array and fill each slot through the
 * single-value overloads.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class ExtraDataFieldTypeConverter
    {
        public static ExtraDataFieldType ToServices84(this ZenreTix.Data.ExtraDataFieldType source)
        {
            // The member worth 4 becomes the member worth 4, so both enums must assign the same
            // numbers; values must fit in a short to survive the cast.
            return (ExtraDataFieldType)(short)source;
        }
        public static ZenreTix.Data.ExtraDataFieldType FromServices84(this ExtraDataFieldType source)
        {
            return (ZenreTix.Data.ExtraDataFieldType)(short)source;
        }
        public static ExtraDataFieldType[] ToServices84(this ZenreTix.Data.ExtraDataFieldType[] source)
        {
            // The source is only read; output order and length match the input.
            var rs = new ExtraDataFieldType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.ExtraDataFieldType[] FromServices84(this ExtraDataFieldType[] source)
        {
            var rs = new ZenreTix.Data.ExtraDataFieldType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
