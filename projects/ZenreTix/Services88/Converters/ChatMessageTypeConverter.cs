/*
 * Converts ChatMessageType values between the ZenreTix.Data enum and the Services88 enum by
 * numeric cast, singly or element by element for arrays.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ChatMessageTypeConverter
    {
        public static ChatMessageType ToServices88(this ZenreTix.Data.ChatMessageType source)
        {
            // The cast keeps the underlying number, so a member maps to the target member with the
            // same value, whatever its name.
            return (ChatMessageType)source;
        }

        public static ZenreTix.Data.ChatMessageType FromServices88(this ChatMessageType source)
        {
            return (ZenreTix.Data.ChatMessageType)source;
        }

        public static ChatMessageType[] ToServices88(this ZenreTix.Data.ChatMessageType[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Arrays keep their length and order. Null input returns null, and enum elements
            // cannot be null, so every slot is filled.
            var target = new ChatMessageType[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.Data.ChatMessageType[] FromServices88(this ChatMessageType[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.Data.ChatMessageType[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
