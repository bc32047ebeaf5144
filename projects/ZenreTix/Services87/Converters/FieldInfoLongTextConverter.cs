/*
 * Converts FieldInfoLongText objects between the CRM.Services type and the Services87 type, singly
 * or as arrays, in both directions. A single conversion copies DefaultValue, IsHtml, UseTextArea
 * and NumRows into a new target, then hands source and target to FieldInfoBaseConverter for the
 * base settings. Array overloads keep length and order, converting each element through the single
 * overload.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoLongTextConverter
    {
        public static ZenreTix.Services87.FieldInfoLongText ToServices87(this ZenreTix.CRM.Services.FieldInfoLongText source)
        {
            if (source == null)
            {
                return null;
            }

            // The four display settings pass through untouched, and NumRows is not checked against
            // UseTextArea here.
            var value = new ZenreTix.Services87.FieldInfoLongText() { DefaultValue = source.DefaultValue, IsHtml = source.IsHtml, UseTextArea = source.UseTextArea, NumRows = source.NumRows };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoLongText FromServices87(this ZenreTix.Services87.FieldInfoLongText source)
        {
            // Null returns null, so a missing field stays missing.
            if (source == null)
            {
                return null;
            }

            var value = new ZenreTix.CRM.Services.FieldInfoLongText() { DefaultValue = source.DefaultValue, IsHtml = source.IsHtml, UseTextArea = source.UseTextArea, NumRows = source.NumRows };

            // Base settings are applied after the type-specific ones, on the same object.
            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoLongText[] ToServices87(this ZenreTix.CRM.Services.FieldInfoLongText[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.Services87.FieldInfoLongText[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Null elements remain null, and an empty source yields an empty array.
                array[i] = ZenreTix.Services87.Converters.FieldInfoLongTextConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoLongText[] FromServices87(this ZenreTix.Services87.FieldInfoLongText[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoLongText[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoLongTextConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
