/*
 * Casts DashTileMeasure between ZenreTix.Data and Services88, both as single values and as arrays.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DashTileMeasureConverter
    {
        public static DashTileMeasure ToServices88(this ZenreTix.Data.DashTileMeasure source)
        {
            // The cast copies the underlying number, so a Data member valued 1 becomes the
            // Services88 member valued 1. A number with no named member still converts, without an
            // exception.
            return (ZenreTix.Services88.DashTileMeasure)source;
        }

        public static ZenreTix.Data.DashTileMeasure FromServices88(this DashTileMeasure source)
        {
            return (ZenreTix.Data.DashTileMeasure)source;
        }

        public static DashTileMeasure[] ToServices88(this ZenreTix.Data.DashTileMeasure[] source)
        {
            if (source == null) return null;
            // Null in gives null out. Otherwise a same-length array is filled in order.
            DashTileMeasure[] target = new DashTileMeasure[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.Data.DashTileMeasure[] FromServices88(this DashTileMeasure[] source)
        {
            if (source == null) return null;
            ZenreTix.Data.DashTileMeasure[] target = new ZenreTix.Data.DashTileMeasure[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
