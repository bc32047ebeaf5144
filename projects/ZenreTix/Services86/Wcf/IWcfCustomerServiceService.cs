/*
 * Declares the WCF service contract for the Customer Service module: SMS provider settings,
 * program URLs, tickets and messages created from RFC822 mail data, ticket search, mailboxes, CS
 * login sessions, chat sessions and notifications, feature toggles, event handler checks,
 * status-page statistics and an encryption key check. Each operation takes one request object and
 * returns one response object nested in WcfCustomerServiceService. It is published as
 * CustomerService in the shared Services86 namespace, and hosting configuration refers to it as
 * WcfCustomerServiceService.
 */
namespace ZenreTix.Services86.Wcf {

    /// <summary>
    /// WCF declaration of Wcf service CustomerServiceService
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfCustomerServiceService", Name="CustomerService")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for CustomerService")]
    public interface IWcfCustomerServiceService
    {
        
        /// <summary>
        /// Same create-default then save sequence as other entities; SaveSmsConfig creates when the
        /// id is empty per its documentation, and GetSmsConfig reads the stored settings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new SmsConfig.  NetServer calculates default values (" +
            "e.g. Country) on the entity, which is required when creating/storing a new insta" +
            "nce.")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigResponse CreateDefaultSmsConfig(ZenreTix.Services86.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing SmsConfig or creates a new SmsConfig if the id parameter is em" +
            "pty.")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.SaveSmsConfigResponse SaveSmsConfig(ZenreTix.Services86.Wcf.WcfCustomerServiceService.SaveSmsConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This method will convert a module name into a Service URL.")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.GetProgramUrlResponse GetProgramUrl(ZenreTix.Services86.Wcf.WcfCustomerServiceService.GetProgramUrlRequest request);
        
        /// <summary>
        /// Input is RFC822 data, the standard format of an email with headers and body, handled as
        /// the mail import would; AddMessageFromMailData takes the same input to extend an existing
        /// request instead of opening a new ticket.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This method create a new ticket in the same way as importMail would import an emai" +
            "l. It accepts RFC822 formatted data")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.CreateTicketFromMailDataResponse CreateTicketFromMailData(ZenreTix.Services86.Wcf.WcfCustomerServiceService.CreateTicketFromMailDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This method will add a message to an existing request in the sam way as importMail" +
            " would do it from an email. It accepts RFC822 formatted data")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.AddMessageFromMailDataResponse AddMessageFromMailData(ZenreTix.Services86.Wcf.WcfCustomerServiceService.AddMessageFromMailDataRequest request);
        
        /// <summary>
        /// One search value is documented as matched against both ticket title and id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This method wil search for tickets matching title or id")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.FindTicketsByTitleOrIdResponse FindTicketsByTitleOrId(ZenreTix.Services86.Wcf.WcfCustomerServiceService.FindTicketsByTitleOrIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This method will get all registered mailboxes in Service")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.GetMailboxesResponse GetMailboxes(ZenreTix.Services86.Wcf.WcfCustomerServiceService.GetMailboxesRequest request);
        
        /// <summary>
        /// Session lifecycle: CreateSession opens a CS login session, SessionIsValid checks one,
        /// and RemoveSession ends it; validity is a separate call, so holding a session value does
        /// not by itself mean it is still accepted.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Creates a login session for a CS user")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.CreateSessionResponse CreateSession(ZenreTix.Services86.Wcf.WcfCustomerServiceService.CreateSessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Remove a login session for a CS user")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.RemoveSessionResponse RemoveSession(ZenreTix.Services86.Wcf.WcfCustomerServiceService.RemoveSessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Check if a CS session is valid")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.SessionIsValidResponse SessionIsValid(ZenreTix.Services86.Wcf.WcfCustomerServiceService.SessionIsValidRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Check if user has any chat notification")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.HasChatNotifyResponse HasChatNotify(ZenreTix.Services86.Wcf.WcfCustomerServiceService.HasChatNotifyRequest request);
        
        /// <summary>
        /// Documented as a test that both sides use the same encryption keys, so it can be run to
        /// confirm the keys match before relying on encrypted exchanges.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Do a test to check that we are using the same encryption keys")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.CheckSymmetricEncryptionResponse CheckSymmetricEncryption(ZenreTix.Services86.Wcf.WcfCustomerServiceService.CheckSymmetricEncryptionRequest request);
        
        /// <summary>
        /// Documented as updating the feature toggles cached for CS, so a toggle change is expected
        /// to be followed by this call for CS to pick it up.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Update the cached FeatureToggles for CS")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesResponse UpdateFeatureToggles(ZenreTix.Services86.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Check if an eventhandler exists for a given enum")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.EventHandlerExistsResponse EventHandlerExists(ZenreTix.Services86.Wcf.WcfCustomerServiceService.EventHandlerExistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns the calculated results for the required statistics for the Customer Service" +
            " Status Page")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.GetStatisticsResponse GetStatistics(ZenreTix.Services86.Wcf.WcfCustomerServiceService.GetStatisticsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get the SmsConfig settings for Customer Service sms providers.")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.GetSmsConfigResponse GetSmsConfig(ZenreTix.Services86.Wcf.WcfCustomerServiceService.GetSmsConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the specified chat sessions.")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.DeleteChatSessionsResponse DeleteChatSessions(ZenreTix.Services86.Wcf.WcfCustomerServiceService.DeleteChatSessionsRequest request);
        
        /// <summary>
        /// Membership is any one of Can Respond, Notifications, Listen or Manager, so a user
        /// holding only Listen still gets the session in this list; DeleteChatSessions removes the
        /// sessions specified in its request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get all chat sessions which this user is a member of. Members means that you have a" +
            "t least one of: Can Respond, Notifications, Listen or Manager")]
        ZenreTix.Services86.Wcf.WcfCustomerServiceService.ChatSessionsForUserResponse ChatSessionsForUser(ZenreTix.Services86.Wcf.WcfCustomerServiceService.ChatSessionsForUserRequest request);
    }
}
