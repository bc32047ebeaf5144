/*
 * Copies a single data right, its Value and Description, from the CRM service type to the
 * Services84 type and back. Both fields are plain assignments. The single-object methods call
 * CustomConverters after the copy, and the array methods reuse them element by element.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class DataRightConverter
    {
        public static ZenreTix.Services84.DataRight ToServices84(this SC.DataRight source)
        {
            // Null in gives null out, so a missing right inside a parent object or array does not
            // stop the conversion.
            if (source == null) return null;
            DC.DataRight ret = new DC.DataRight() { Value = source.Value, Description = source.Description, };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.DataRight FromServices84(this DC.DataRight source)
        {
            if (source == null) return null;
            SC.DataRight ret = new SC.DataRight() { Value = source.Value, Description = source.Description, };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.DataRight[] ToServices84(this SC.DataRight[] source)
        {
            if (source == null) return null;
            DC.DataRight[] ret = new ZenreTix.Services84.DataRight[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.DataRight[] FromServices84(this DC.DataRight[] source)
        {
            if (source == null) return null;
            // The array is created with the CRM element type and filled in place; a zero-length
            // input returns a new zero-length array, not null.
            SC.DataRight[] ret = new ZenreTix.CRM.Services.DataRight[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
