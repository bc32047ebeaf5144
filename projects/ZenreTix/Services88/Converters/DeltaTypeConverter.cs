/*
 * Converts DeltaType in both directions between ZenreTix.Data and Services88 by casting. The array
 * forms are built on the single-value methods.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DeltaTypeConverter
    {
        public static DeltaType ToServices88(this ZenreTix.Data.DeltaType source)
        {
            // The result carries the same underlying number as the input, so the pairing depends
            // on matching numbers, not names. No check rejects an undefined value.
            return (ZenreTix.Services88.DeltaType)source;
        }

        public static ZenreTix.Data.DeltaType FromServices88(this DeltaType source)
        {
            return (ZenreTix.Data.DeltaType)source;
        }

        public static DeltaType[] ToServices88(this ZenreTix.Data.DeltaType[] source)
        {
            if (source == null) return null;
            // A null array gives null, and every element is cast in index order.
            DeltaType[] target = new DeltaType[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.Data.DeltaType[] FromServices88(this DeltaType[] source)
        {
            if (source == null) return null;
            ZenreTix.Data.DeltaType[] target = new ZenreTix.Data.DeltaType[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
