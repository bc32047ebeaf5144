/*
 * Converts the ChatWidgetSize enum between ZenreTix.Data and Services88 by numeric cast, both as
 * single values and as arrays.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ChatWidgetSizeConverter
    {
        public static ChatWidgetSize ToServices88(this ZenreTix.Data.ChatWidgetSize source)
        {
            // The cast keeps the underlying number, not the name: a member worth 2 becomes
            // whichever Services88 member is worth 2. A number with no matching member passes
            // through without an exception.
            return (ZenreTix.Services88.ChatWidgetSize)source;
        }

        public static ZenreTix.Data.ChatWidgetSize FromServices88(this ChatWidgetSize source)
        {
            return (ZenreTix.Data.ChatWidgetSize)source;
        }

        public static ChatWidgetSize[] ToServices88(this ZenreTix.Data.ChatWidgetSize[] source)
        {
            if (source == null) return null;
            // Null gives null. Enum elements cannot be null, so every slot of the new array is
            // filled.
            ChatWidgetSize[] target = new ChatWidgetSize[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.Data.ChatWidgetSize[] FromServices88(this ChatWidgetSize[] source)
        {
            if (source == null) return null;
            ZenreTix.Data.ChatWidgetSize[] target = new ZenreTix.Data.ChatWidgetSize[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
