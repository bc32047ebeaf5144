/*
 * Converts LocalizedText objects between the CRM.Services and Services86 types in both directions.
 * Most of the six properties are copied by name, but Type is passed through
 * LocalizedTextTypeConverter in the same direction. After the copy, CustomConverters gets source
 * and target. The array methods apply the single-object conversion element by element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class LocalizedTextConverter
    {
        public static ZenreTix.Services86.LocalizedText ToServices86(this ZenreTix.CRM.Services.LocalizedText source)
        {
            // A null input returns null, so neither LocalizedTextTypeConverter nor
            // CustomConverters is called.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.LocalizedText()
            {
                LanguageId = source.LanguageId,
                ResourceId = source.ResourceId,
                Text = source.Text,
                Type = LocalizedTextTypeConverter.ToServices86(source.Type),
                LocalizedTextId = source.LocalizedTextId,
                IsBuiltIn = source.IsBuiltIn,
            };

            // Runs after Type and the other properties are set, so it sees the converted Type
            // value.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.LocalizedText FromServices86(this ZenreTix.Services86.LocalizedText source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.LocalizedText()
            {
                LanguageId = source.LanguageId,
                ResourceId = source.ResourceId,
                Text = source.Text,
                Type = LocalizedTextTypeConverter.FromServices86(source.Type),
                LocalizedTextId = source.LocalizedTextId,
                IsBuiltIn = source.IsBuiltIn,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.LocalizedText[] ToServices86(this ZenreTix.CRM.Services.LocalizedText[] source)
        {
            if (source == null) {
                return null;
            }

            // The output length equals the input length; an empty input gives an empty array.
            var target = new ZenreTix.Services86.LocalizedText[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // A null entry is stored as null at the same index.
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.LocalizedText[] FromServices86(this ZenreTix.Services86.LocalizedText[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.LocalizedText[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
