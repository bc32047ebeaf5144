/*
 * Converts FieldInfoTimeSpan objects between the CRM.Services type and the Services87 type in both
 * directions, singly or as arrays. A single conversion copies DefaultValue, UseDays, UseHours and
 * UseMinutes into a new target. It then passes source and target to FieldInfoBaseConverter for the
 * base settings. Array overloads return null for null and otherwise convert element by element
 * into an array of the same length.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoTimeSpanConverter
    {
        public static ZenreTix.Services87.FieldInfoTimeSpan ToServices87(this ZenreTix.CRM.Services.FieldInfoTimeSpan source)
        {
            if (source == null)
            {
                return null;
            }

            // The three unit flags are copied independently. Nothing here checks that at least one
            // is set, or rounds DefaultValue to the chosen units.
            var value = new ZenreTix.Services87.FieldInfoTimeSpan() { DefaultValue = source.DefaultValue, UseDays = source.UseDays, UseHours = source.UseHours, UseMinutes = source.UseMinutes };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoTimeSpan FromServices87(this ZenreTix.Services87.FieldInfoTimeSpan source)
        {
            // A null source returns null.
            if (source == null)
            {
                return null;
            }

            var value = new ZenreTix.CRM.Services.FieldInfoTimeSpan() { DefaultValue = source.DefaultValue, UseDays = source.UseDays, UseHours = source.UseHours, UseMinutes = source.UseMinutes };

            // Base settings are copied last, onto the new object.
            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoTimeSpan[] ToServices87(this ZenreTix.CRM.Services.FieldInfoTimeSpan[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.Services87.FieldInfoTimeSpan[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Null elements stay null, and the length matches the source.
                array[i] = ZenreTix.Services87.Converters.FieldInfoTimeSpanConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoTimeSpan[] FromServices87(this ZenreTix.Services87.FieldInfoTimeSpan[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoTimeSpan[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoTimeSpanConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
