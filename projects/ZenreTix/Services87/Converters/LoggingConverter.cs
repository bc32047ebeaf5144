/*
 * Creates logging objects for the CRM service and Services87 models in both directions, for single
 * objects and arrays. No member is copied here: each conversion builds a new target with its
 * default constructor and leaves any transfer of data to CustomConverters.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    public static class LoggingConverter {
        public static ZenreTix.Services87.Logging? ToServices87(this ZenreTix.CRM.Services.Logging? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.Services87.Logging();

            // The target is fresh and unpopulated at this point, so any state it ends up with
            // beyond its defaults comes from this call.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        public static ZenreTix.CRM.Services.Logging? FromServices87(this ZenreTix.Services87.Logging? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.CRM.Services.Logging();

            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        public static ZenreTix.Services87.Logging[]? ToServices87(this ZenreTix.CRM.Services.Logging[]? source) {
            if (source == null) {
                return null;
            }

            // Null entries map to null, and the result has the same length and order as the
            // source.
            var array = new ZenreTix.Services87.Logging[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.Logging[]? FromServices87(this ZenreTix.Services87.Logging[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.CRM.Services.Logging[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}
