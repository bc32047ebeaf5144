/*
 * Translates localized field descriptors between the CRM.Services and Services87 contracts. A
 * single object gets a new target with six properties assigned, followed by a call to the
 * CustomConverters hook with both objects. Arrays are rebuilt slot by slot through those
 * single-object methods, so the same null rules and hook apply to every element.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Copies LocalizedField both ways; ValueLength and AddressType are copied without conversion,
    /// so both contracts must share their types.
    /// </summary>
    public static class LocalizedFieldConverter {
        /// <summary>
        /// Null in gives null out and skips the hook entirely; any other input yields a new
        /// instance.
        /// </summary>
        public static ZenreTix.Services87.LocalizedField? ToServices87(this ZenreTix.CRM.Services.LocalizedField? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.Services87.LocalizedField {
                Name = source.Name,
                Value = source.Value,
                Tooltip = source.Tooltip,
                Label = source.Label,
                ValueLength = source.ValueLength,
                AddressType = source.AddressType
            };

            // The hook is the only place where a field absent from this copy list could be carried
            // over.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        /// <summary>
        /// Reverse mapping over the same six properties. The hook is again called after the
        /// initializer, so whatever it assigns takes the place of the copied value.
        /// </summary>
        public static ZenreTix.CRM.Services.LocalizedField? FromServices87(this ZenreTix.Services87.LocalizedField? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.CRM.Services.LocalizedField {
                Name = source.Name,
                Value = source.Value,
                Tooltip = source.Tooltip,
                Label = source.Label,
                ValueLength = source.ValueLength,
                AddressType = source.AddressType
            };

            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        public static ZenreTix.Services87.LocalizedField[]? ToServices87(this ZenreTix.CRM.Services.LocalizedField[]? source) {
            if (source == null) {
                return null;
            }

            // Converts element by element and keeps indexes and null entries.
            var array = new ZenreTix.Services87.LocalizedField[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        /// <summary>
        /// The output has source.Length slots. For example, two inputs where the second is null
        /// give a two-slot array whose second slot is null, and the hook runs only for the first.
        /// </summary>
        public static ZenreTix.CRM.Services.LocalizedField[]? FromServices87(this ZenreTix.Services87.LocalizedField[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.CRM.Services.LocalizedField[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}
