/*
 * Converts WidgetRequiredFields values between the ZenreTix.Data enum and the Services88 enum by
 * numeric cast, singly or per array element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class WidgetRequiredFieldsConverter
    {
        public static WidgetRequiredFields ToServices88(this ZenreTix.Data.WidgetRequiredFields source)
        {
            // The raw number is kept, so if several bits are combined, for example 2 | 8 = 10, the
            // result is also 10.
            return (WidgetRequiredFields)source;
        }

        public static ZenreTix.Data.WidgetRequiredFields FromServices88(this WidgetRequiredFields source)
        {
            return (ZenreTix.Data.WidgetRequiredFields)source;
        }

        public static WidgetRequiredFields[] ToServices88(this ZenreTix.Data.WidgetRequiredFields[] source)
        {
            if (source == null)
            {
                return null;
            }

            // A null array returns null; otherwise a new array of equal length receives each cast
            // value at the same index.
            var target = new WidgetRequiredFields[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.Data.WidgetRequiredFields[] FromServices88(this WidgetRequiredFields[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.Data.WidgetRequiredFields[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
