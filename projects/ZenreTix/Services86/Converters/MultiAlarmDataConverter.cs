/*
 * Converts alarm batches between the CRM service model and Services86. A batch holds an Alarms
 * member, converted through its own overload, plus PollingInterval and SilentAfter, which are
 * copied directly. No date Kind adjustment happens in this converter. Each single-object
 * conversion finishes with CustomConverters on the Carrier view, and the array overloads map
 * element by element.
 */
using ZenreTix;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using CRMService =  ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class MultiAlarmDataConverter
    {
        /// <summary>
        /// Null in gives null out; otherwise a new Services86 object, with the source left
        /// unchanged.
        /// </summary>
        public static ZenreTix.Services86.MultiAlarmData ToServices86(this ZenreTix.CRM.Services.MultiAlarmData source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.Services86.MultiAlarmData();
            // Alarms needs type translation, so it goes through its converter instead of being
            // assigned directly.
            result.Alarms = source.Alarms.ToServices86();
            result.PollingInterval = source.PollingInterval;
            result.SilentAfter = source.SilentAfter;

            // Runs after the plain copies so its writes to the result are kept.
            CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services86.Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.MultiAlarmData FromServices86(this ZenreTix.Services86.MultiAlarmData source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.MultiAlarmData();
            result.Alarms = source.Alarms.FromServices86();
            result.PollingInterval = source.PollingInterval;
            result.SilentAfter = source.SilentAfter;

            CustomConverters.FromServices86((ZenreTix.Services86.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// New array of the source's length, filled in index order; null gives null and null
        /// elements stay null.
        /// </summary>
        public static ZenreTix.Services86.MultiAlarmData[] ToServices86(this ZenreTix.CRM.Services.MultiAlarmData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.Services86.MultiAlarmData[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Reverse array mapping with identical null handling.
        /// </summary>
        public static ZenreTix.CRM.Services.MultiAlarmData[] FromServices86(this ZenreTix.Services86.MultiAlarmData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.MultiAlarmData[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
