/*
 * Converts data right entries, each a Value and a Description, between the CRM services model and
 * Services87. Each single-item method copies both properties and then calls the CustomConverters
 * hook with source and result. The array overloads map each element through the single-item
 * methods.
 */
using DataRight = ZenreTix.Services87.DataRight;
using SourceDataRight = ZenreTix.CRM.Services.DataRight;

namespace ZenreTix.Services87.Converters
{
    public static class DataRightConverter
    {
        public static DataRight ToServices87(this SourceDataRight source)
        {
            // A null right becomes null, and the hook is not called.
            if (source == null)
            {
                return null;
            }

            var result = new DataRight
            {
                Value = source.Value,
                Description = source.Description,

            };

            // The hook runs on a result whose Value and Description are already copied.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceDataRight FromServices87(this DataRight source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceDataRight
            {
                Value = source.Value,
                Description = source.Description,

            };

            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static DataRight[] ToServices87(this SourceDataRight[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The array output matches the input in length and order.
            var result = new DataRight[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Null elements pass through as null, because the extension method is called on a
                // null receiver and checks for it.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceDataRight[] FromServices87(this DataRight[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceDataRight[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // The reverse loop keeps index positions and the null rule.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
