/*
 * Declares the WCF contract that clients see as CustomerService. It covers SMS provider
 * configuration (default creation, save and read) and login sessions (creation, removal and
 * validity checks). It also covers chat notification checks and chat sessions, a feature toggle
 * cache update, event handler checks and status page statistics. As in the sibling contracts, each
 * operation takes one request object and returns one response object, both nested in
 * WcfCustomerServiceService. Changing what a call carries therefore means changing those wrapper
 * types.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf {
    /// <summary>
    /// The file path drops the Wcf segment used by the other files, but the namespace is still
    /// ZenreTix.Services84.Wcf, so the contract sits beside the others.
    /// </summary>
    [ServiceContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Name="CustomerService", ConfigurationName="WcfCustomerServiceService")]
    [WsdlDocumentation("Declaration of Wcf web services for CustomerService")]
    public interface IWcfCustomerServiceService {

        /// <summary>
        /// The default-then-save pair for SMS configuration; GetSmsConfig further down reads the
        /// stored settings back.
        /// </summary>
        [OperationContract, WsdlDocumentation("Loading default values into a new SmsConfig.  NetServer calculates default values (" +
            "e.g. Country) on the entity, which is required when creating/storing a new insta" +
            "nce.")]
        WcfCustomerServiceService.CreateDefaultSmsConfigResponse CreateDefaultSmsConfig(WcfCustomerServiceService.CreateDefaultSmsConfigRequest request);
        
        [OperationContract, WsdlDocumentation("Updates the existing SmsConfig or creates a new SmsConfig if the id parameter is emp" +
            "ty.")]
        WcfCustomerServiceService.SaveSmsConfigResponse SaveSmsConfig(WcfCustomerServiceService.SaveSmsConfigRequest request);
        
        /// <summary>
        /// The session lifecycle runs through this operation, SessionIsValid and RemoveSession.
        /// </summary>
        [OperationContract, WsdlDocumentation("Creates a login session for a CS user")]
        WcfCustomerServiceService.CreateSessionResponse CreateSession(WcfCustomerServiceService.CreateSessionRequest request);
        
        [OperationContract, WsdlDocumentation("Remove a login session for a CS user")]
        WcfCustomerServiceService.RemoveSessionResponse RemoveSession(WcfCustomerServiceService.RemoveSessionRequest request);
        
        [OperationContract, WsdlDocumentation("Check if a CS session is valid")]
        WcfCustomerServiceService.SessionIsValidResponse SessionIsValid(WcfCustomerServiceService.SessionIsValidRequest request);
        
        [OperationContract, WsdlDocumentation("Check if user has any chat notification")]
        WcfCustomerServiceService.HasChatNotifyResponse HasChatNotify(WcfCustomerServiceService.HasChatNotifyRequest request);
        
        /// <summary>
        /// Updates cached toggles, so the toggles seen here can differ from their stored values
        /// until it runs.
        /// </summary>
        [OperationContract, WsdlDocumentation("Update the cached FeatureToggles for CS")]
        WcfCustomerServiceService.UpdateFeatureTogglesResponse UpdateFeatureToggles(WcfCustomerServiceService.UpdateFeatureTogglesRequest request);
        
        [OperationContract, WsdlDocumentation("Check if an eventhandler exists for a given enum")]
        WcfCustomerServiceService.EventHandlerExistsResponse EventHandlerExists(WcfCustomerServiceService.EventHandlerExistsRequest request);
        
        /// <summary>
        /// The statistics are calculated on the server and returned, not read from stored totals.
        /// </summary>
        [OperationContract, WsdlDocumentation("Returns the calculated results for the required statistics for the Customer Service" +
            " Status Page")]
        WcfCustomerServiceService.GetStatisticsResponse GetStatistics(WcfCustomerServiceService.GetStatisticsRequest request);
        
        [OperationContract, WsdlDocumentation("Get the SmsConfig settings for Customer Service sms providers.")]
        WcfCustomerServiceService.GetSmsConfigResponse GetSmsConfig(WcfCustomerServiceService.GetSmsConfigRequest request);
        
        /// <summary>
        /// Deletes several chat sessions in one call. ChatSessionsForUser lists the sessions a user
        /// belongs to.
        /// </summary>
        [OperationContract, WsdlDocumentation("Deletes the specified chat sessions.")]
        WcfCustomerServiceService.DeleteChatSessionsResponse DeleteChatSessions(WcfCustomerServiceService.DeleteChatSessionsRequest request);
        
        /// <summary>
        /// Any one of the four roles is enough to include a session. A user who holds only Listen
        /// still gets that session.
        /// </summary>
        [OperationContract, WsdlDocumentation("Get all chat sessions which this user is a member of. Members means that you have at " +
            "least one of: Can Respond, Notifications, Listen or Manager")]
        WcfCustomerServiceService.ChatSessionsForUserResponse ChatSessionsForUser(WcfCustomerServiceService.ChatSessionsForUserRequest request);
    }
}
