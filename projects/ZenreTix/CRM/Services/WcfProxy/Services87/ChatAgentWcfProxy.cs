/*
 * Implements the chat agent calls against the Services87 WCF chat service. Each method passes
 * Execute one callback that fills the typed request and another that invokes the matching service
 * operation, then reads the reply's Response. ChatPresence values go through ChatPresenceConverter
 * in both directions.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
   [AgentRemote(typeof(IChatAgent), ServiceAgentVersion.Services87)]
   public partial class ChatAgentWcfProxy : SoWcfClient<IWcfChatService>, IChatAgent
   {
      #region Implementation of IChatAgent

      public ChatPresence[] GetChatPresence()
      {
         var reply = this.Execute<WcfChatService.GetChatPresenceRequest, WcfChatService.GetChatPresenceResponse>(
            request =>
            {
               /* Not needed: no parameters */
            },
            (service, request) => service.GetChatPresence(request)
         );

         var response = reply.Response;
         // The Services87 response is converted back into agent-side ChatPresence entries before
         // returning.
         return ChatPresenceConverter.FromServices87(response);
      }

      public void SaveChatPresence(ChatPresence[] chatPresence)
      {
         var reply = this.Execute<WcfChatService.SaveChatPresenceRequest, WcfChatService.SaveChatPresenceResponse>(
            request =>
            {
               // The conversion to the Services87 form happens inside the first callback, while
               // the request is being built.
               request.ChatPresence = ChatPresenceConverter.ToServices87(chatPresence);
            },
            (service, request) => service.SaveChatPresence(request)
         );
      }

      public bool IsWithinOpeningHours(int chatTopicId)
      {
         var reply = this.Execute<WcfChatService.IsWithinOpeningHoursRequest, WcfChatService.IsWithinOpeningHoursResponse>(
            request =>
            {
               // The topic id is copied into the request as is, with no conversion.
               request.ChatTopicId = chatTopicId;
            },
            (service, request) => service.IsWithinOpeningHours(request)
         );

         // Response is already a bool, so unlike GetChatPresence no converter is applied.
         return reply.Response;
      }

      #endregion
   }
}
