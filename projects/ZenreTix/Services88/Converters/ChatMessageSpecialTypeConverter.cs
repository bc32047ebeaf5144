/*
 * Converts ChatMessageSpecialType values between the ZenreTix.Data enum and the Services88 enum,
 * singly or per array element, by casting the underlying number.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ChatMessageSpecialTypeConverter
    {
        public static ChatMessageSpecialType ToServices88(this ZenreTix.Data.ChatMessageSpecialType source)
        {
            // An enum-to-enum cast maps by numeric value, not by name. A number that has no named
            // member in the target still passes through unchanged.
            return (ChatMessageSpecialType)source;
        }

        public static ZenreTix.Data.ChatMessageSpecialType FromServices88(this ChatMessageSpecialType source)
        {
            return (ZenreTix.Data.ChatMessageSpecialType)source;
        }

        public static ChatMessageSpecialType[] ToServices88(this ZenreTix.Data.ChatMessageSpecialType[] source)
        {
            if (source == null)
            {
                return null;
            }

            // A null array gives null; otherwise a new array of the same length is filled index by
            // index, and an empty input gives an empty output.
            var target = new ChatMessageSpecialType[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.Data.ChatMessageSpecialType[] FromServices88(this ChatMessageSpecialType[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.Data.ChatMessageSpecialType[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
