/*
 * Converts WidgetTheme values between the ZenreTix.Data enum and the Services88 enum by casting
 * the underlying number, singly or element by element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class WidgetThemeConverter
    {
        public static WidgetTheme ToServices88(this ZenreTix.Data.WidgetTheme source)
        {
            // A member maps to the target member with the same number, and an unnamed number
            // passes through unchanged.
            return (WidgetTheme)source;
        }

        public static ZenreTix.Data.WidgetTheme FromServices88(this WidgetTheme source)
        {
            return (ZenreTix.Data.WidgetTheme)source;
        }

        public static WidgetTheme[] ToServices88(this ZenreTix.Data.WidgetTheme[] source)
        {
            if (source == null)
            {
                return null;
            }

            // A null array gives null; otherwise the values are cast in order into a new array of
            // the same length.
            var target = new WidgetTheme[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.Data.WidgetTheme[] FromServices88(this WidgetTheme[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.Data.WidgetTheme[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
