/*
 * Declares the two-way operations that WCF exposes under the CustomerService contract. Every
 * request and response type sits under WcfCustomerServiceService, so no operation here borrows a
 * message type from another service. The contract shares its Namespace with the other contracts
 * but has its own Name. For example, GetMailboxes is reached through the Namespace followed by
 * "/CustomerService/GetMailboxes", which stays distinct from any operation of the same name in
 * another contract. Configuration must name "WcfCustomerServiceService" to attach an endpoint to
 * this contract. The interface keeps no state and declares no order between calls.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the CustomerService web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="CustomerService", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfCustomerServiceService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for CustomerService")]
    public interface IWcfCustomerServiceService
    {
        /// <summary>
        /// The attribute has no arguments, so the method name stays the operation name. The reply
        /// Action for this call is the contract Namespace followed by
        /// "/CustomerService/CreateDefaultCustomerCenterConfigResponse". Renaming the method moves
        /// both the request and reply actions, and clients built from the old description no longer
        /// match.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateDefaultCustomerCenterConfigResponse CreateDefaultCustomerCenterConfig(ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateDefaultCustomerCenterConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveCustomerCenterConfigResponse SaveCustomerCenterConfig(ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveCustomerCenterConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.DeleteCustomerCenterConfigResponse DeleteCustomerCenterConfig(ZenreTix.Services87.Wcf.WcfCustomerServiceService.DeleteCustomerCenterConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigResponse CreateDefaultSmsConfig(ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveSmsConfigResponse SaveSmsConfig(ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveSmsConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetProgramUrlResponse GetProgramUrl(ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetProgramUrlRequest request);

        /// <summary>
        /// WCF's default dispatch routes each incoming message by its Action header. A message that
        /// carries the CreateTicketFromMailData action is handed to this method whatever its body
        /// holds, and AddMessageFromMailData below is reached only through its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateTicketFromMailDataResponse CreateTicketFromMailData(ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateTicketFromMailDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.AddMessageFromMailDataResponse AddMessageFromMailData(ZenreTix.Services87.Wcf.WcfCustomerServiceService.AddMessageFromMailDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.FindTicketsByTitleOrIdResponse FindTicketsByTitleOrId(ZenreTix.Services87.Wcf.WcfCustomerServiceService.FindTicketsByTitleOrIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetMailboxesResponse GetMailboxes(ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetMailboxesRequest request);

        /// <summary>
        /// Operations that only report a result are two-way like all the others. The caller blocks
        /// on this synchronous signature until the TestSmtpServerResponse or a fault arrives,
        /// however long the service takes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.TestSmtpServerResponse TestSmtpServer(ZenreTix.Services87.Wcf.WcfCustomerServiceService.TestSmtpServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetCustomerServiceStartupResponse GetCustomerServiceStartup(ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetCustomerServiceStartupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetCustomerCenterConfigResponse GetCustomerCenterConfig(ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetCustomerCenterConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetAllCustomerCenterConfigsResponse GetAllCustomerCenterConfigs(ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetAllCustomerCenterConfigsRequest request);

        /// <summary>
        /// GetAllCustomerCenterConfigs and SaveAllCustomerCenterConfigs have their own request and
        /// response types, separate from the single-config operations. Changing the shape of a
        /// single config's messages does not change these bulk messages unless the types are shared
        /// inside them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveAllCustomerCenterConfigsResponse SaveAllCustomerCenterConfigs(ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveAllCustomerCenterConfigsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.CheckIfCustomizedTemplatesResponse CheckIfCustomizedTemplates(ZenreTix.Services87.Wcf.WcfCustomerServiceService.CheckIfCustomizedTemplatesRequest request);

        /// <summary>
        /// CreateSession, RemoveSession and SessionIsValid are three independent operations. The
        /// contract sets no SessionMode and leaves IsInitiating and IsTerminating at their
        /// defaults. WCF therefore accepts these calls in any order, and any rule about which must
        /// come first is kept outside this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateSessionResponse CreateSession(ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateSessionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.RemoveSessionResponse RemoveSession(ZenreTix.Services87.Wcf.WcfCustomerServiceService.RemoveSessionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.SessionIsValidResponse SessionIsValid(ZenreTix.Services87.Wcf.WcfCustomerServiceService.SessionIsValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.HasChatNotifyResponse HasChatNotify(ZenreTix.Services87.Wcf.WcfCustomerServiceService.HasChatNotifyRequest request);

        /// <summary>
        /// No protection level is declared on this operation or on the contract. Message protection
        /// for CheckSymmetricEncryption, as for every other operation here, comes from the binding
        /// configured for the endpoint.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.CheckSymmetricEncryptionResponse CheckSymmetricEncryption(ZenreTix.Services87.Wcf.WcfCustomerServiceService.CheckSymmetricEncryptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesResponse UpdateFeatureToggles(ZenreTix.Services87.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.EventHandlerExistsResponse EventHandlerExists(ZenreTix.Services87.Wcf.WcfCustomerServiceService.EventHandlerExistsRequest request);

        /// <summary>
        /// EventHandlerExists and ExecuteEventHandlers are separate actions. This interface keeps
        /// nothing between them, so whatever ExecuteEventHandlers needs must arrive in its own
        /// request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.ExecuteEventHandlersResponse ExecuteEventHandlers(ZenreTix.Services87.Wcf.WcfCustomerServiceService.ExecuteEventHandlersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetStatisticsResponse GetStatistics(ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetStatisticsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetSmsConfigResponse GetSmsConfig(ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetSmsConfigRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.DeleteChatSessionsResponse DeleteChatSessions(ZenreTix.Services87.Wcf.WcfCustomerServiceService.DeleteChatSessionsRequest request);

        /// <summary>
        /// The reply Action gets "Response" appended to the method name. This happens by WCF's
        /// default, independently of the response type name, which here happens to follow the same
        /// pattern.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfCustomerServiceService.ChatSessionsForUserResponse ChatSessionsForUser(ZenreTix.Services87.Wcf.WcfCustomerServiceService.ChatSessionsForUserRequest request);
    }
}
