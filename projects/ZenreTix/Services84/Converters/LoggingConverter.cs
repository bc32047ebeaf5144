/*
 * Converts a ZenreTix.CRM.Services.Logging to the unqualified Logging type and back, singly or as
 * arrays. No property is copied in either initializer. Each direction creates an empty target and
 * passes it with its source to CustomConverters, which is the only place content can be moved. A
 * null source returns null before the hook is reached.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class LoggingConverter
    {
        public static Logging ToServices84(this ZenreTix.CRM.Services.Logging source)
        {
            if (source is null) return null;
            var target = new Logging
            {
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Logging FromServices84(this Logging source)
        {
            if (source is null) return null;
            var target = new ZenreTix.CRM.Services.Logging
            {
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static Logging[] ToServices84(this ZenreTix.CRM.Services.Logging[] source)
        {
            if (source is null) return null;
            var result = new Logging[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.Services.Logging[] FromServices84(this Logging[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.Services.Logging[source.Length];
            // Null elements map to null, and the output always has the input's length, so an empty
            // array gives an empty array.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
