/*
 * Converts ReturnType between ZenreTix.CRM.ReturnType and the unqualified ReturnType used here,
 * for single values and arrays in both directions. The array overloads call the single-value casts
 * for each element.
 */
using ZenreTix.CRM;

namespace ZenreTix.Services88.Converters
{
    public static class ReturnTypeConverter
    {

        /// <summary>
        /// For enums the cast copies the number, so both enums must keep each member at the same
        /// value.
        /// </summary>
        public static ReturnType ToServices88(this ZenreTix.CRM.ReturnType source)
        {
            return (ReturnType)source;
        }

        public static ZenreTix.CRM.ReturnType FromServices88(this ReturnType source)
        {
            return (ZenreTix.CRM.ReturnType)source;
        }

        public static ReturnType[] ToServices88(this ZenreTix.CRM.ReturnType[] source)
        {
            // Null returns null; empty returns empty.
            if (source == null) { return null; }
            ReturnType[] array = new ReturnType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.CRM.ReturnType[] FromServices88(this ReturnType[] source)
        {
            if (source == null) { return null; }
            ZenreTix.CRM.ReturnType[] array = new ZenreTix.CRM.ReturnType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
