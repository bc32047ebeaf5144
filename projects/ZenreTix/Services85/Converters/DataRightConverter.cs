/*
 * Copies DataRight objects, each a Value and a Description, between the CRM and Services85 models
 * in both directions, singly or as arrays. The single methods build the destination and pass it to
 * CustomConverters, and the array methods reuse them per element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class DataRightConverter
    {
        public static ZenreTix.Services85.DataRight ToServices85(this ZenreTix.CRM.Services.DataRight source)
        {
            // Null in gives null out; the array methods depend on this to turn null elements into
            // null slots.
            if (source == null)
            {
                return null;
            }

            ZenreTix.Services85.DataRight destination = new()
            { 
                Value = source.Value, 
                Description = source.Description
            };
            // Called after both fields are set, so any value CustomConverters writes replaces the
            // plain copy.
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.DataRight FromServices85(this ZenreTix.Services85.DataRight source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.DataRight destination = new()
            { 
                Value = source.Value, 
                Description = source.Description
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.DataRight[] ToServices85(this ZenreTix.CRM.Services.DataRight[] source)
        {
            if (source == null)
            {
                return null;
            }

            // A zero-length input passes the null check and returns a fresh empty array of the
            // target type.
            var destination = new ZenreTix.Services85.DataRight[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.DataRight[] FromServices85(this ZenreTix.Services85.DataRight[] source)
        {
            if (source == null)
            {
                return null;
            }

            // This is the same element-by-element walk as the forward direction, converting back
            // to the CRM type.
            var destination = new ZenreTix.CRM.Services.DataRight[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
