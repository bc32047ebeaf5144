/*
 * Implements the chat agent by forwarding each call over WCF to a Services86 chat service. Each
 * method passes Execute two lambdas: the first fills a generated request object and the second
 * calls the matching service operation with that request and returns its response. Converters
 * translate between CRM chat presence entities and Services86 types.
 */
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using System.Security.Principal;
using System.ServiceModel;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    [AgentRemoteAttribute(typeof(IChatAgent), ServiceAgentVersion.Services86)]
    public class ChatAgentWcfProxy : SoWcfClient<ZenreTix.Services86.Wcf.IWcfChatService>, IChatAgent
    {
        public ChatPresence[] GetChatPresence()
        {
            // The request needs no fields, so the setup lambda is empty, and the response's
            // Response array is converted back into CRM ChatPresence entities.
            return ZenreTix.Services86.Converters.ChatPresenceConverter.FromServices86(Execute< ZenreTix.Services86.Wcf.WcfChatService.GetChatPresenceRequest, ZenreTix.Services86.Wcf.WcfChatService.GetChatPresenceResponse>(
                      request =>
            {
            },
                (service, request) =>
                {
                    var response = service.GetChatPresence(request);

                    return response;
                }
                ).Response);
        }

        public void SaveChatPresence(ChatPresence[] chatPresence)
        {
            Execute<ZenreTix.Services86.Wcf.WcfChatService.SaveChatPresenceRequest, ZenreTix.Services86.Wcf.WcfChatService.SaveChatPresenceResponse>(
                    request =>
                {
                    // The entities are converted to Services86 form before sending; nothing from
                    // the response is used, so the method returns nothing.
                    request.ChatPresence = ZenreTix.Services86.Converters.ChatPresenceConverter.ToServices86(chatPresence);
                },
                (service, request) =>
                {
                    var response = service.SaveChatPresence(request);

                    return response;
                }
                );
        }

        public bool IsWithinOpeningHours(int chatTopicId)
        {
            return Execute< ZenreTix.Services86.Wcf.WcfChatService.IsWithinOpeningHoursRequest, ZenreTix.Services86.Wcf.WcfChatService.IsWithinOpeningHoursResponse>(
                    request =>
                {
                    // Only the topic id is sent, and the boolean answer is read from the
                    // response's Response field.
                    request.ChatTopicId = chatTopicId;
                },
                (service, request) =>
                {
                    var response = service.IsWithinOpeningHours(request);

                    return response;
                }
                ).Response;
        }
    }
}
