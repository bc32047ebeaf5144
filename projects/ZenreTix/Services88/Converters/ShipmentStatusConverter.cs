/*
 * Converts ShipmentStatus between the ZenreTix.Data and Services88 enums by cast. The array
 * overloads loop over the single-value methods.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ShipmentStatusConverter
    {
        public static ShipmentStatus ToServices88(this ZenreTix.Data.ShipmentStatus source)
        {
            // Matching is by underlying number, not name: status 2 in Data is status 2 in
            // Services88. An undefined number passes through without an exception.
            return (ZenreTix.Services88.ShipmentStatus)source;
        }

        public static ZenreTix.Data.ShipmentStatus FromServices88(this ShipmentStatus source)
        {
            return (ZenreTix.Data.ShipmentStatus)source;
        }

        public static ShipmentStatus[] ToServices88(this ZenreTix.Data.ShipmentStatus[] source)
        {
            if (source == null) return null;
            // Null gives null, and the output array has the input's length and order.
            ShipmentStatus[] target = new ShipmentStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.Data.ShipmentStatus[] FromServices88(this ShipmentStatus[] source)
        {
            if (source == null) return null;
            ZenreTix.Data.ShipmentStatus[] target = new ZenreTix.Data.ShipmentStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
