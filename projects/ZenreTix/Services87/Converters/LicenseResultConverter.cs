/*
 * Converts license results, a success flag plus a reason, between the CRM service and Services87
 * models in both directions, for single objects and arrays. Both fields are assigned directly,
 * then CustomConverters gets the source and the new object; the array overloads reuse the
 * single-object overloads per element.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    public static class LicenseResultConverter {
        public static ZenreTix.Services87.LicenseResult? ToServices87(this ZenreTix.CRM.Services.LicenseResult? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.Services87.LicenseResult {
                Succeeded = source.Succeeded,
                Reason = source.Reason
            };

            // A null source never reaches this call because of the early return, so
            // CustomConverters is only handed non-null pairs.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        public static ZenreTix.CRM.Services.LicenseResult? FromServices87(this ZenreTix.Services87.LicenseResult? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.CRM.Services.LicenseResult {
                Succeeded = source.Succeeded,
                Reason = source.Reason
            };

            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        public static ZenreTix.Services87.LicenseResult[]? ToServices87(this ZenreTix.CRM.Services.LicenseResult[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.Services87.LicenseResult[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.LicenseResult[]? FromServices87(this ZenreTix.Services87.LicenseResult[]? source) {
            if (source == null) {
                return null;
            }

            // Length is taken from the source, so a three-element input yields three results, with
            // any null entry mapped to null in place.
            var array = new ZenreTix.CRM.Services.LicenseResult[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}
