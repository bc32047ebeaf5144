/*
 * Converts ETableRight between ZenreTix.CRM.Security.ETableRight and the unqualified ETableRight
 * used here, in both directions, for one value or a whole array. Array overloads loop over the
 * source and call the single-value overloads, so changes to the mapping belong in those two casts.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class ETableRightConverter
    {

        /// <summary>
        /// For enum types the cast maps by underlying number only.
        /// </summary>
        public static ETableRight ToServices88(this ZenreTix.CRM.Security.ETableRight source)
        {
            return (ETableRight)source;
        }

        public static ZenreTix.CRM.Security.ETableRight FromServices88(this ETableRight source)
        {
            return (ZenreTix.CRM.Security.ETableRight)source;
        }

        public static ETableRight[] ToServices88(this ZenreTix.CRM.Security.ETableRight[] source)
        {
            if (source == null) { return null; }
            ETableRight[] array = new ETableRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.CRM.Security.ETableRight[] FromServices88(this ETableRight[] source)
        {
            // Null input returns null.
            if (source == null) { return null; }
            ZenreTix.CRM.Security.ETableRight[] array = new ZenreTix.CRM.Security.ETableRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
