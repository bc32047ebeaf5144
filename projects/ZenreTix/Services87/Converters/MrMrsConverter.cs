/*
 * Converts salutation entries between the CRM.Services and Services87 contracts. Each
 * single-object method copies three properties into a new instance and then calls the
 * CustomConverters hook. Each array method converts slot by slot through those single-object
 * methods.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Copies MrMrs salutation entries, with Id, Value and Tooltip unchanged.
    /// </summary>
    public static class MrMrsConverter {
        /// <summary>
        /// Null input returns null and never reaches the hook; any other input yields a new
        /// instance.
        /// </summary>
        public static ZenreTix.Services87.MrMrs? ToServices87(this ZenreTix.CRM.Services.MrMrs? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.Services87.MrMrs {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Runs after the copy, so it can override any of the three fields.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        /// <summary>
        /// Reverse of ToServices87 over the same three properties, with the hook again called last
        /// so its assignments take effect.
        /// </summary>
        public static ZenreTix.CRM.Services.MrMrs? FromServices87(this ZenreTix.Services87.MrMrs? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.CRM.Services.MrMrs {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        public static ZenreTix.Services87.MrMrs[]? ToServices87(this ZenreTix.CRM.Services.MrMrs[]? source) {
            if (source == null) {
                return null;
            }

            // Keeps length, order and null entries.
            var array = new ZenreTix.Services87.MrMrs[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        /// <summary>
        /// A one-element array holding null converts to a one-element array holding null, and the
        /// hook is not called.
        /// </summary>
        public static ZenreTix.CRM.Services.MrMrs[]? FromServices87(this ZenreTix.Services87.MrMrs[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.CRM.Services.MrMrs[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}
