/*
 * Converts FieldInfoListText objects between the CRM.Services type and the Services87 type in both
 * directions, singly or as arrays. Each single conversion copies DefaultValue, TextLength and
 * Choices into a new target, then calls FieldInfoBaseConverter to copy the base settings onto that
 * target. Array overloads return null for null and otherwise convert each index in turn.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoListTextConverter
    {
        public static ZenreTix.Services87.FieldInfoListText ToServices87(this ZenreTix.CRM.Services.FieldInfoListText source)
        {
            if (source == null)
            {
                return null;
            }

            // Choices is assigned as is. This method does no per-item conversion and no check
            // against TextLength.
            var value = new ZenreTix.Services87.FieldInfoListText() { DefaultValue = source.DefaultValue, TextLength = source.TextLength, Choices = source.Choices };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoListText FromServices87(this ZenreTix.Services87.FieldInfoListText source)
        {
            if (source == null)
            {
                return null;
            }

            // Copies the same three properties as ToServices87, in the same order, so both
            // directions stay in step.
            var value = new ZenreTix.CRM.Services.FieldInfoListText() { DefaultValue = source.DefaultValue, TextLength = source.TextLength, Choices = source.Choices };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoListText[] ToServices87(this ZenreTix.CRM.Services.FieldInfoListText[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.Services87.FieldInfoListText[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // A null entry at index i produces null at index i.
                array[i] = ZenreTix.Services87.Converters.FieldInfoListTextConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoListText[] FromServices87(this ZenreTix.Services87.FieldInfoListText[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoListText[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoListTextConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
