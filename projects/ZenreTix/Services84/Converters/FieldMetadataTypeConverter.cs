/*
 * Casts FieldMetadataType between the ZenreTix.Data enum and the unqualified enum by numeric
 * value, singly or as arrays. Each array overload builds its result by calling the matching
 * single-value overload on every element.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class FieldMetadataTypeConverter
    {
        public static FieldMetadataType ToServices84(this ZenreTix.Data.FieldMetadataType source)
        {
            // No intermediate short is used, so the number passes directly between the underlying
            // types and is not checked against the target's members.
            return (FieldMetadataType)source;
        }
        public static ZenreTix.Data.FieldMetadataType FromServices84(this FieldMetadataType source)
        {
            return (ZenreTix.Data.FieldMetadataType)source;
        }
        public static FieldMetadataType[] ToServices84(this ZenreTix.Data.FieldMetadataType[] source)
        {
            // The output is a new array with the input's length and order.
            var rs = new FieldMetadataType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.FieldMetadataType[] FromServices84(this FieldMetadataType[] source)
        {
            var rs = new ZenreTix.Data.FieldMetadataType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
