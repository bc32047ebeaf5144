/*
 * Declares three request-reply operations WCF publishes under the Chat contract name. Each takes
 * one request object from WcfChatService and returns one response object.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Chat web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Chat", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfChatService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Chat")]
    public interface IWcfChatService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfChatService.GetChatPresenceResponse GetChatPresence(ZenreTix.Services86.Wcf.WcfChatService.GetChatPresenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfChatService.SaveChatPresenceResponse SaveChatPresence(ZenreTix.Services86.Wcf.WcfChatService.SaveChatPresenceRequest request);

        /// <summary>
        /// No session setting or IsInitiating flag links this to the presence operations, so it may
        /// be called on its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfChatService.IsWithinOpeningHoursResponse IsWithinOpeningHours(ZenreTix.Services86.Wcf.WcfChatService.IsWithinOpeningHoursRequest request);
    }
}
