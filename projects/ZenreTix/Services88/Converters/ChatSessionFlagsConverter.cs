/*
 * Converts ChatSessionFlags values between the ZenreTix.Data enum and the Services88 enum by
 * numeric cast, singly or per array element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ChatSessionFlagsConverter
    {
        public static ChatSessionFlags ToServices88(this ZenreTix.Data.ChatSessionFlags source)
        {
            // The cast keeps the raw number, so a combined value such as 1 | 4 = 5 comes out as 5,
            // with both bits still set.
            return (ChatSessionFlags)source;
        }

        public static ZenreTix.Data.ChatSessionFlags FromServices88(this ChatSessionFlags source)
        {
            return (ZenreTix.Data.ChatSessionFlags)source;
        }

        public static ChatSessionFlags[] ToServices88(this ZenreTix.Data.ChatSessionFlags[] source)
        {
            if (source == null)
            {
                return null;
            }

            // A null array gives null; otherwise each element is cast at its own index into a new
            // array of equal length.
            var target = new ChatSessionFlags[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.Data.ChatSessionFlags[] FromServices88(this ChatSessionFlags[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.Data.ChatSessionFlags[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
