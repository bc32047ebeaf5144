/*
 * Converts multi-alarm data between the CRM.Services and Services84 models, either singly or in
 * arrays. The alarm list is delegated to AlarmDataConverter. The two timing members are assigned
 * directly, and the Carrier-level CustomConverters call runs after each object is built.
 */
namespace ZenreTix.Services84.Converters
{
    public static class MultiAlarmDataConverter
    {
        public static ZenreTix.Services84.MultiAlarmData ToServices84(this ZenreTix.CRM.Services.MultiAlarmData source)
        {
            // A null source returns null, which lets the array methods keep null elements.
            if (source == null) return null;
            // PollingInterval and SilentAfter are copied as they are. Only Alarms goes through
            // another converter.
            var result = new ZenreTix.Services84.MultiAlarmData { Alarms = ZenreTix.Services84.Converters.AlarmDataConverter.ToServices84(source.Alarms), PollingInterval = source.PollingInterval, SilentAfter = source.SilentAfter };
            // Runs last, so its writes override the initializer.
            ZenreTix.Services84.Converters.CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)result);
            return result;
        }
        public static ZenreTix.CRM.Services.MultiAlarmData FromServices84(this ZenreTix.Services84.MultiAlarmData source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.MultiAlarmData { Alarms = ZenreTix.Services84.Converters.AlarmDataConverter.FromServices84(source.Alarms), PollingInterval = source.PollingInterval, SilentAfter = source.SilentAfter };
            ZenreTix.Services84.Converters.CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }
        /// <summary>
        /// Converts by index into a new array of equal length. An empty input gives an empty array.
        /// </summary>
        public static ZenreTix.Services84.MultiAlarmData[] ToServices84(this ZenreTix.CRM.Services.MultiAlarmData[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services84.MultiAlarmData[source.Length];
            // A null element stays null, because the extension call reaches the null check.
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices84();
            return result;
        }
        /// <summary>
        /// This is the reverse loop, following the same length, order and null rules.
        /// </summary>
        public static ZenreTix.CRM.Services.MultiAlarmData[] FromServices84(this ZenreTix.Services84.MultiAlarmData[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.MultiAlarmData[source.Length];
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices84();
            return result;
        }
    }
}
