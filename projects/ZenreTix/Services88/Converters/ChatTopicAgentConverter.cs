/*
 * Converts a chat topic agent entry between the ZenreTix.CRM.Services and Services88 types, singly
 * or as arrays. The topic id and the four permission booleans are copied directly, and the user
 * goes through its own converter. No CustomConverters step runs for this type.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ChatTopicAgentConverter
    {
        public static ChatTopicAgent ToServices88(this ZenreTix.CRM.Services.ChatTopicAgent source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ChatTopicAgent
            {
                TopicId = source.TopicId,
                User = source.User.ToServices88(),
                CanListen = source.CanListen,
                CanRespond = source.CanRespond,
                CanManage = source.CanManage,
                CanNotify = source.CanNotify,
            };

            // The target is returned straight after the initializer, so properties not set above
            // keep their defaults on the new object.
            return target;
        }

        /// <summary>
        /// Same mapping in reverse, with User converted through FromServices88.
        /// </summary>
        public static ZenreTix.CRM.Services.ChatTopicAgent FromServices88(this ChatTopicAgent source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ChatTopicAgent
            {
                TopicId = source.TopicId,
                User = source.User.FromServices88(),
                CanListen = source.CanListen,
                CanRespond = source.CanRespond,
                CanManage = source.CanManage,
                CanNotify = source.CanNotify,
            };

            return target;
        }

        public static ChatTopicAgent[] ToServices88(this ZenreTix.CRM.Services.ChatTopicAgent[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Each element is converted at its own index; a null agent stays null in the result.
            var target = new ChatTopicAgent[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.CRM.Services.ChatTopicAgent[] FromServices88(this ChatTopicAgent[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ChatTopicAgent[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
