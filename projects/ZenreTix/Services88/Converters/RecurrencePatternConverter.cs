using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Recurrence patterns are copied by underlying value, unchecked.
    /// </summary>
    public static class RecurrencePatternConverter
    {
        public static ZenreTix.Services88.RecurrencePattern ToServices88(this ZenreTix.Data.RecurrencePattern source)
        {
            return (ZenreTix.Services88.RecurrencePattern)source;
        }

        public static ZenreTix.Data.RecurrencePattern FromServices88(this ZenreTix.Services88.RecurrencePattern source)
        {
            return (ZenreTix.Data.RecurrencePattern)source;
        }

        public static ZenreTix.Services88.RecurrencePattern[] ToServices88(this ZenreTix.Data.RecurrencePattern[] source)
        {
            var target = new ZenreTix.Services88.RecurrencePattern[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.RecurrencePattern[] FromServices88(this ZenreTix.Services88.RecurrencePattern[] source)
        {
            var target = new ZenreTix.Data.RecurrencePattern[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
