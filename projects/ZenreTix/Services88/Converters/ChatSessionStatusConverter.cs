/*
 * Converts ChatSessionStatus values between the ZenreTix.Data enum and the Services88 enum by
 * casting the underlying number, singly or for each array element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ChatSessionStatusConverter
    {
        public static ChatSessionStatus ToServices88(this ZenreTix.Data.ChatSessionStatus source)
        {
            // The mapping follows numeric values, not member names. A number with no named member
            // in the target enum is passed through unchanged.
            return (ChatSessionStatus)source;
        }

        public static ZenreTix.Data.ChatSessionStatus FromServices88(this ChatSessionStatus source)
        {
            return (ZenreTix.Data.ChatSessionStatus)source;
        }

        public static ChatSessionStatus[] ToServices88(this ZenreTix.Data.ChatSessionStatus[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output array is newly allocated with the input's length; a null input returns
            // null and an empty one returns an empty array.
            var target = new ChatSessionStatus[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.Data.ChatSessionStatus[] FromServices88(this ChatSessionStatus[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.Data.ChatSessionStatus[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
