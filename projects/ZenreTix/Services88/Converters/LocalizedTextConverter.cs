/*
 * Converts localized text resources between the ZenreTix.CRM.Services and Services88 LocalizedText
 * types in both directions. LanguageId, ResourceId, Text, LocalizedTextId and IsBuiltIn are copied
 * directly, while Type goes through LocalizedTextTypeConverter. CustomConverters then runs on the
 * source/result pair. The array overloads apply the single-object methods to each element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class LocalizedTextConverter
    {
        public static LocalizedText ToServices88(this ZenreTix.CRM.Services.LocalizedText source)
        {
            if (source == null)
            {
                return null;
            }

            // Type is the only property that is not a straight assignment;
            // LocalizedTextTypeConverter maps it to the Services88 type.
            var result = new LocalizedText
            {
                LanguageId = source.LanguageId,
                ResourceId = source.ResourceId,
                Text = source.Text,
                Type = LocalizedTextTypeConverter.ToServices88(source.Type),
                LocalizedTextId = source.LocalizedTextId,
                IsBuiltIn = source.IsBuiltIn,
            };

            // The hook is called after Type has been converted and all other properties copied.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.LocalizedText FromServices88(this LocalizedText source)
        {
            if (source == null)
            {
                return null;
            }

            // This mirrors ToServices88, with Type converted back through
            // LocalizedTextTypeConverter.FromServices88.
            var result = new ZenreTix.CRM.Services.LocalizedText
            {
                LanguageId = source.LanguageId,
                ResourceId = source.ResourceId,
                Text = source.Text,
                Type = LocalizedTextTypeConverter.FromServices88(source.Type),
                LocalizedTextId = source.LocalizedTextId,
                IsBuiltIn = source.IsBuiltIn,
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static LocalizedText[] ToServices88(this ZenreTix.CRM.Services.LocalizedText[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output has one slot per input element. Null inputs stay null, and a zero-length
            // input returns a new zero-length array.
            var result = new LocalizedText[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.LocalizedText[] FromServices88(this LocalizedText[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.LocalizedText[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
