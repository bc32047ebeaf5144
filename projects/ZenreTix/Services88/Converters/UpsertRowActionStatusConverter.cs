/*
 * Converts UpsertRowActionStatus values between the ZenreTix.Data enum and the Services88 enum by
 * casting the number, singly or per array element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class UpsertRowActionStatusConverter
    {
        public static UpsertRowActionStatus ToServices88(this ZenreTix.Data.UpsertRowActionStatus source)
        {
            // Matching is by numeric value, so a value with no named member on the target side
            // still comes through unchanged.
            return (UpsertRowActionStatus)source;
        }

        public static ZenreTix.Data.UpsertRowActionStatus FromServices88(this UpsertRowActionStatus source)
        {
            return (ZenreTix.Data.UpsertRowActionStatus)source;
        }

        public static UpsertRowActionStatus[] ToServices88(this ZenreTix.Data.UpsertRowActionStatus[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output keeps the input's length and order; an empty array gives an empty array
            // and null gives null.
            var target = new UpsertRowActionStatus[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.Data.UpsertRowActionStatus[] FromServices88(this UpsertRowActionStatus[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.Data.UpsertRowActionStatus[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
