/*
 * Converts FieldInfoDecimal objects between the CRM.Services type and the Services87 type in both
 * directions, singly or as arrays. Single conversions copy DefaultValue and Precision straight
 * across into a new target, then call FieldInfoBaseConverter on source and target for the base
 * settings. Array overloads return null for null and otherwise return an array of the same length,
 * converted index by index.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoDecimalConverter
    {
        public static ZenreTix.Services87.FieldInfoDecimal ToServices87(this ZenreTix.CRM.Services.FieldInfoDecimal source)
        {
            // A null source returns null before any target is built.
            if (source == null)
            {
                return null;
            }

            // Precision is copied as is, and DefaultValue is not rounded to it here. Both
            // properties are set before the base converter runs.
            var value = new ZenreTix.Services87.FieldInfoDecimal() { DefaultValue = source.DefaultValue, Precision = source.Precision };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoDecimal FromServices87(this ZenreTix.Services87.FieldInfoDecimal source)
        {
            if (source == null)
            {
                return null;
            }

            var value = new ZenreTix.CRM.Services.FieldInfoDecimal() { DefaultValue = source.DefaultValue, Precision = source.Precision };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoDecimal[] ToServices87(this ZenreTix.CRM.Services.FieldInfoDecimal[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.Services87.FieldInfoDecimal[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoDecimalConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoDecimal[] FromServices87(this ZenreTix.Services87.FieldInfoDecimal[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoDecimal[source.Length];
            // Each element goes through FromServices87 above, so null elements stay null.
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoDecimalConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
