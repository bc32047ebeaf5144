/*
 * Converts FieldInfoShortText objects between the CRM.Services type and the Services87 type in
 * both directions, singly or as arrays. A single conversion copies DefaultValue, TextLength,
 * FormatMask and IsHtml into a new target. It then hands source and target to
 * FieldInfoBaseConverter for the base settings. Array overloads return null for null and otherwise
 * convert each index through the single overload.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoShortTextConverter
    {
        public static ZenreTix.Services87.FieldInfoShortText ToServices87(this ZenreTix.CRM.Services.FieldInfoShortText source)
        {
            if (source == null)
            {
                return null;
            }

            // FormatMask and TextLength are only copied; DefaultValue is not checked against
            // either of them here.
            var value = new ZenreTix.Services87.FieldInfoShortText() { DefaultValue = source.DefaultValue, TextLength = source.TextLength, FormatMask = source.FormatMask, IsHtml = source.IsHtml };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoShortText FromServices87(this ZenreTix.Services87.FieldInfoShortText source)
        {
            // Null returns null before anything is allocated.
            if (source == null)
            {
                return null;
            }

            var value = new ZenreTix.CRM.Services.FieldInfoShortText() { DefaultValue = source.DefaultValue, TextLength = source.TextLength, FormatMask = source.FormatMask, IsHtml = source.IsHtml };

            // The base converter runs last, on the target that is already filled.
            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoShortText[] ToServices87(this ZenreTix.CRM.Services.FieldInfoShortText[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.Services87.FieldInfoShortText[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Length and order are kept, and a null element converts to null.
                array[i] = ZenreTix.Services87.Converters.FieldInfoShortTextConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoShortText[] FromServices87(this ZenreTix.Services87.FieldInfoShortText[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoShortText[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoShortTextConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
