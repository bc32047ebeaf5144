/*
 * Converts chat sessions between the CRM.Services model and the Services84 model in both
 * directions, for single objects and for arrays. Each single-object method builds a new target,
 * copies ChatSessionId in the object initializer, and then passes the source and target pair to a
 * CustomConverters overload. The array methods call the single-object methods once per element.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ChatSessionConverter
    {
        /// <summary>
        /// A null source returns null, so the method can be chained on a value that may be missing.
        /// </summary>
        public static ChatSession ToServices84(this CRM.Services.ChatSession source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new ChatSession
            {
                ChatSessionId = source.ChatSessionId,
            };

            // This call runs after the initializer, so anything CustomConverters writes to target
            // replaces the ChatSessionId copied above.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static CRM.Services.ChatSession FromServices84(this ChatSession source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.ChatSession
            {
                ChatSessionId = source.ChatSessionId,
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Length and order are kept: slot i of the result comes from slot i of the input. A null
        /// element stays null, because the single-object method returns null for it. An empty array
        /// gives an empty array, and a null array gives null.
        /// </summary>
        public static ChatSession[] ToServices84(this CRM.Services.ChatSession[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ChatSession[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        public static CRM.Services.ChatSession[] FromServices84(this ChatSession[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.ChatSession[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}
