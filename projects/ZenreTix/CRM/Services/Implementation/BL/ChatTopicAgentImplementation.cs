/*
 * Gives a new ChatTopicAgent whose only property set is CanListen, set to true.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.BL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class ChatTopicAgentImplementation
    {
        public static ChatTopicAgent CreateDefault()
        {
            return new ChatTopicAgent()
            {
                CanListen = true,
            };
        }
    }
}
