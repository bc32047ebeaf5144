/*
 * Copies the three period values between the CRM service model and the Services86 model, both
 * ways, singly or in arrays. The values are assigned straight across with no checks on range or
 * order, then CustomConverters receives both objects. The array methods convert each element with
 * the single-object methods, so null arrays and null elements map to null.
 */
using System.Runtime.Serialization;
using Serializer = System.Runtime.Serialization.DataContractSerializer;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class StatusMonitorPeriodsConverter
    {
	    public static StatusMonitorPeriods ToServices86(this ZenreTix.CRM.Services.StatusMonitorPeriods source)
        {
            if (source == null) return null;
            // Unqualified StatusMonitorPeriods resolves to the Services86 type, because the
            // enclosing namespace is searched before the top-level using directive.
            StatusMonitorPeriods target = new StatusMonitorPeriods()
            {
                Period1 = source.Period1,
                Period2 = source.Period2,
                Period3 = source.Period3,
            };
            // Any value it assigns on target replaces the copied periods, since it runs
            // afterwards.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.StatusMonitorPeriods FromServices86(this ZenreTix.Services86.StatusMonitorPeriods source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.StatusMonitorPeriods()
            {
                Period1 = source.Period1,
                Period2 = source.Period2,
                Period3 = source.Period3,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// An empty array comes back as a new empty array, not as null.
        /// </summary>
        public static StatusMonitorPeriods[] ToServices86(this ZenreTix.CRM.Services.StatusMonitorPeriods[] source)
        {
            if (source == null) return null;
            StatusMonitorPeriods[] target = new StatusMonitorPeriods[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();
            return target;
        }

        public static ZenreTix.CRM.Services.StatusMonitorPeriods[] FromServices86(this ZenreTix.Services86.StatusMonitorPeriods[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.StatusMonitorPeriods[] target = new ZenreTix.CRM.Services.StatusMonitorPeriods[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();
            return target;
        }
    }
}
