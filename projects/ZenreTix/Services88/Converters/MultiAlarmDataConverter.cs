/*
 * Converts alarm bundles between ZenreTix.CRM.Services.MultiAlarmData and the unqualified
 * MultiAlarmData type. The Alarms collection is passed to AlarmDataConverter. PollingInterval and
 * SilentAfter are copied unchanged, with no unit conversion. Each single conversion ends with a
 * CustomConverters hook, and the array methods map element by element.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88.Converters
{
    public static class MultiAlarmDataConverter
    {
        public static MultiAlarmData ToServices88(this ZenreTix.CRM.Services.MultiAlarmData source)
        {
            if (source == null)
                return null;
            // A null Alarms value is handed to AlarmDataConverter as is, and this method adds no
            // check of its own.
            var target = new MultiAlarmData
            {
                Alarms = AlarmDataConverter.ToServices88(source.Alarms),
                PollingInterval = source.PollingInterval,
                SilentAfter = source.SilentAfter,
            };
			// The hook runs after all three properties are set on target.
			CustomConverters.ToServices88(source, target);
			return target;
        }
        public static ZenreTix.CRM.Services.MultiAlarmData FromServices88(this MultiAlarmData source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.MultiAlarmData
            {
                Alarms = AlarmDataConverter.FromServices88(source.Alarms),
                PollingInterval = source.PollingInterval,
                SilentAfter = source.SilentAfter,
            };
			CustomConverters.FromServices88(source, target);
			return target;
        }
        public static MultiAlarmData[] ToServices88(this ZenreTix.CRM.Services.MultiAlarmData[] source)
        {
            if (source == null)
                return null;
            var target = new MultiAlarmData[source.Length];
            // Length and order are preserved, and null entries remain null.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static ZenreTix.CRM.Services.MultiAlarmData[] FromServices88(this MultiAlarmData[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.MultiAlarmData[source.Length];
            // This is the reverse direction, with the same handling of null and empty arrays.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
		}
    }
}
