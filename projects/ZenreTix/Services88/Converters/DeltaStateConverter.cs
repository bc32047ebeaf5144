/*
 * Maps DeltaState between ZenreTix.Data and Services88 by numeric enum cast, for one value or an
 * array.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DeltaStateConverter
    {
        public static DeltaState ToServices88(this ZenreTix.Data.DeltaState source)
        {
            // The cast matches on value, so both enums must give each state the same number: 0
            // maps to 0, and an unnamed number passes through.
            return (ZenreTix.Services88.DeltaState)source;
        }

        public static ZenreTix.Data.DeltaState FromServices88(this DeltaState source)
        {
            return (ZenreTix.Data.DeltaState)source;
        }

        public static DeltaState[] ToServices88(this ZenreTix.Data.DeltaState[] source)
        {
            if (source == null) return null;
            // Null stays null, and the new array keeps the input's length and order.
            DeltaState[] target = new DeltaState[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.Data.DeltaState[] FromServices88(this DeltaState[] source)
        {
            if (source == null) return null;
            ZenreTix.Data.DeltaState[] target = new ZenreTix.Data.DeltaState[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
