/*
 * Converts FieldInfoBool objects between the CRM.Services type and the Services87 type in both
 * directions, singly or as arrays. A single conversion copies DefaultValue into a new target, then
 * calls FieldInfoBaseConverter on source and target for the base settings. Null input returns
 * null. Array overloads produce an array of the same length, converting each index through the
 * single overload.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoBoolConverter
    {
        public static ZenreTix.Services87.FieldInfoBool ToServices87(this ZenreTix.CRM.Services.FieldInfoBool source)
        {
            if (source == null)
            {
                return null;
            }

            // DefaultValue is the only Bool-specific property copied. A new Bool property must be
            // added here and in FromServices87 to keep both directions matched.
            var value = new ZenreTix.Services87.FieldInfoBool() { DefaultValue = source.DefaultValue };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoBool FromServices87(this ZenreTix.Services87.FieldInfoBool source)
        {
            if (source == null)
            {
                return null;
            }

            var value = new ZenreTix.CRM.Services.FieldInfoBool() { DefaultValue = source.DefaultValue };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoBool[] ToServices87(this ZenreTix.CRM.Services.FieldInfoBool[] source)
        {
            if (source == null)
            {
                return null;
            }

            // An empty source gives an empty result, and a null element gives a null entry.
            var array = new ZenreTix.Services87.FieldInfoBool[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoBoolConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoBool[] FromServices87(this ZenreTix.Services87.FieldInfoBool[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoBool[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoBoolConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
