/*
 * Converts Logging objects between the ZenreTix.CRM.Services and Services88 types in both
 * directions. The initializers copy no properties, so whatever the result carries comes from its
 * constructor and from the CustomConverters call that follows. The array overloads map each
 * element through the single-object methods.
 */
namespace ZenreTix.Services88.Converters
{
    public static class LoggingConverter
    {
        public static Logging ToServices88(this ZenreTix.CRM.Services.Logging source)
        {
            if (source == null)
            {
                return null;
            }

            // The initializer is empty: a non-null source only decides that a new Logging object
            // is returned instead of null.
            var result = new Logging
            {
            };

            // This call is the only place in this method where source data can reach the result.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.Logging FromServices88(this Logging source)
        {
            if (source == null)
            {
                return null;
            }

            // This behaves like ToServices88: null gives null, and anything else becomes a new
            // object shaped only by its constructor and the reverse hook.
            var result = new ZenreTix.CRM.Services.Logging
            {
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Logging[] ToServices88(this ZenreTix.CRM.Services.Logging[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output has the same length as the input, so [a, null] gives [a', null].
            var result = new Logging[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.Logging[] FromServices88(this Logging[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Logging[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
