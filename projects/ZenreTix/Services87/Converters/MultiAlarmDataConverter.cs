/*
 * Converts multi-alarm data between the CRM service and Services87 models, for single objects and
 * arrays. The alarm list is handed to AlarmDataConverter, while the polling interval and
 * silent-after value are assigned directly with no unit conversion. CustomConverters then receives
 * the source and target, and the array overloads reuse the element conversion per index.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    public static class MultiAlarmDataConverter {
        public static ZenreTix.Services87.MultiAlarmData? ToServices87(this ZenreTix.CRM.Services.MultiAlarmData? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.Services87.MultiAlarmData {
                Alarms = AlarmDataConverter.ToServices87(source.Alarms),
                PollingInterval = source.PollingInterval,
                SilentAfter = source.SilentAfter
            };

            // This runs after Alarms has been converted, so CustomConverters sees the nested alarm
            // list in its Services87 form.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        public static ZenreTix.CRM.Services.MultiAlarmData? FromServices87(this ZenreTix.Services87.MultiAlarmData? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.CRM.Services.MultiAlarmData {
                Alarms = AlarmDataConverter.FromServices87(source.Alarms),
                PollingInterval = source.PollingInterval,
                SilentAfter = source.SilentAfter
            };

            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        public static ZenreTix.Services87.MultiAlarmData[]? ToServices87(this ZenreTix.CRM.Services.MultiAlarmData[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.Services87.MultiAlarmData[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.MultiAlarmData[]? FromServices87(this ZenreTix.Services87.MultiAlarmData[]? source) {
            if (source == null) {
                return null;
            }

            // The result length equals the source length; a null element maps to null rather than
            // being skipped, so indexes line up with the input.
            var array = new ZenreTix.CRM.Services.MultiAlarmData[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}
