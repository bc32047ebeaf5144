/*
 * Declares the WCF service contract that the EMail web service publishes. Each method is one
 * request-reply operation that takes a single request object and returns a single response object,
 * both nested types of WcfEMailService. Clients and the host bind to this interface, so the method
 * names, the contract Name and Namespace, and the shapes of the request and response types decide
 * what goes over the wire. ConfigurationName is the key that a configuration file's endpoint uses
 * to select this contract, in place of the interface's full type name. The declaration holds no
 * shared state and fixes no order in which operations must be called.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the EMail web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="EMail", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfEMailService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for EMail")]
    public interface IWcfEMailService
    {
        /// <summary>
        /// With no arguments, the attribute leaves Action and ReplyAction at their defaults, built
        /// from the contract Namespace, the contract Name EMail and the method name, with Response
        /// added for the reply. Renaming this method therefore changes the action that clients
        /// send, and proxies built from the old WSDL stop matching. IsOneWay stays false, so every
        /// call waits for a reply message even when the response carries no data.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailAddressResponse CreateDefaultEMailAddress(ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailAddressRequest request);

        /// <summary>
        /// Each operation takes exactly one parameter. A new input belongs as a member of the
        /// request type, not as an extra method parameter, because an extra parameter would change
        /// the operation's message shape for every existing client.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailAttachmentResponse CreateDefaultEMailAttachment(ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoResponse CreateDefaultEMailConnectionInfo(ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoRequest request);

        /// <summary>
        /// This operation sits beside CreateDefaultEMailConnectionInfo under its own name, because
        /// WCF rejects two operations with the same name in one contract. A variant with different
        /// inputs must therefore get a new method name and its own request and response types, not
        /// an overload.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedResponse CreateDefaultEMailConnectionInfoExtended(ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderResponse CreateDefaultEMailCustomHeader(ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailEntityResponse CreateDefaultEMailEntity(ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeResponse CreateDefaultEMailEnvelope(ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailFolderResponse CreateDefaultEMailFolder(ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailSOInfoResponse CreateDefaultEMailSOInfo(ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailSOInfoRequest request);

        /// <summary>
        /// Operations are matched by their names, not by their position in the interface.
        /// Reordering these members leaves the contract that clients bind to unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailAccountResponse CreateDefaultEMailAccount(ZenreTix.Services86.Wcf.WcfEMailService.CreateDefaultEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SaveEMailAccountResponse SaveEMailAccount(ZenreTix.Services86.Wcf.WcfEMailService.SaveEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.DeleteEMailAccountResponse DeleteEMailAccount(ZenreTix.Services86.Wcf.WcfEMailService.DeleteEMailAccountRequest request);

        /// <summary>
        /// Worked example of the default naming: the request action is the contract namespace
        /// followed by /EMail/GetPersonEntitiesFromEmailAddress, and the reply action ends in
        /// /EMail/GetPersonEntitiesFromEmailAddressResponse. A client sending any other action
        /// string is not dispatched to this method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressResponse GetPersonEntitiesFromEmailAddress(ZenreTix.Services86.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailFromIdResponse GetEMailFromId(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailFromIdRequest request);

        /// <summary>
        /// No FaultContractAttribute is declared on this or any other operation, so the WSDL
        /// describes no typed fault for any of them. Declaring one later adds a fault message to
        /// the published contract, and clients must regenerate their proxies to catch it as a typed
        /// fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SendEMailsResponse SendEMails(ZenreTix.Services86.Wcf.WcfEMailService.SendEMailsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SaveEMailResponse SaveEMail(ZenreTix.Services86.Wcf.WcfEMailService.SaveEMailRequest request);

        /// <summary>
        /// AuthenticateIncoming, AuthenticateOutgoing, Authenticate and TestAuthenticate are four
        /// separate operations, each with its own request and response types. Changing the shape of
        /// one therefore leaves the messages of the other three unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.AuthenticateIncomingResponse AuthenticateIncoming(ZenreTix.Services86.Wcf.WcfEMailService.AuthenticateIncomingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.AuthenticateOutgoingResponse AuthenticateOutgoing(ZenreTix.Services86.Wcf.WcfEMailService.AuthenticateOutgoingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetFolderListResponse GetFolderList(ZenreTix.Services86.Wcf.WcfEMailService.GetFolderListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetAttachmentResponse GetAttachment(ZenreTix.Services86.Wcf.WcfEMailService.GetAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.MarkAsReadResponse MarkAsRead(ZenreTix.Services86.Wcf.WcfEMailService.MarkAsReadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetFolderEMailCountResponse GetFolderEMailCount(ZenreTix.Services86.Wcf.WcfEMailService.GetFolderEMailCountRequest request);

        /// <summary>
        /// Delete, DeleteExtended and DeleteEmails are distinct operations with distinct actions. A
        /// client calling one never reaches the others, so changing one method's request type
        /// affects only callers of that method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.DeleteResponse Delete(ZenreTix.Services86.Wcf.WcfEMailService.DeleteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.MoveToFolderResponse MoveToFolder(ZenreTix.Services86.Wcf.WcfEMailService.MoveToFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.EmptyFolderResponse EmptyFolder(ZenreTix.Services86.Wcf.WcfEMailService.EmptyFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailAsStreamResponse GetEMailAsStream(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailAsStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.FindAddressResponse FindAddress(ZenreTix.Services86.Wcf.WcfEMailService.FindAddressRequest request);

        /// <summary>
        /// GetEMailFromDocumentId and GetEMailFromDocumentIdWithoutAttachmentStream each carry
        /// their own request and response types. Adding a member to one pair does not alter the
        /// messages of the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailFromDocumentIdResponse GetEMailFromDocumentId(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailFromDocumentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailFromAttachmentIdResponse GetEMailFromAttachmentId(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailFromAttachmentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailFromDocumentAttachmentIdResponse GetEMailFromDocumentAttachmentId(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailFromDocumentAttachmentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailEnvelopesResponse GetEMailEnvelopes(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailEnvelopesRequest request);

        /// <summary>
        /// SetSubscription and ToggleSubscription are separate operations with separate actions.
        /// Both must keep their exact names for existing clients to keep reaching them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SetSubscriptionResponse SetSubscription(ZenreTix.Services86.Wcf.WcfEMailService.SetSubscriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateFolderResponse CreateFolder(ZenreTix.Services86.Wcf.WcfEMailService.CreateFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.DeleteFolderResponse DeleteFolder(ZenreTix.Services86.Wcf.WcfEMailService.DeleteFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateEMailFromDocumentEntityResponse CreateEMailFromDocumentEntity(ZenreTix.Services86.Wcf.WcfEMailService.CreateEMailFromDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateEMailFromMimeMessageResponse CreateEMailFromMimeMessage(ZenreTix.Services86.Wcf.WcfEMailService.CreateEMailFromMimeMessageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetFolderInfoResponse GetFolderInfo(ZenreTix.Services86.Wcf.WcfEMailService.GetFolderInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetFolderHasNewEMailResponse GetFolderHasNewEMail(ZenreTix.Services86.Wcf.WcfEMailService.GetFolderHasNewEMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailAddressesResponse GetEMailAddresses(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailAddressesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.RefreshFolderResponse RefreshFolder(ZenreTix.Services86.Wcf.WcfEMailService.RefreshFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailFromTempResponse GetEMailFromTemp(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailFromTempRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.AuthenticateResponse Authenticate(ZenreTix.Services86.Wcf.WcfEMailService.AuthenticateRequest request);

        /// <summary>
        /// Operation names are case-sensitive on the wire. The mixed EMail and Email spellings
        /// across this contract, such as GetEMailFromId beside GetEmailMessageIds, must stay
        /// exactly as declared, because making the casing uniform would rename the actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEmailMessageIdsResponse GetEmailMessageIds(ZenreTix.Services86.Wcf.WcfEMailService.GetEmailMessageIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEmailsAsStringResponse GetEmailsAsString(ZenreTix.Services86.Wcf.WcfEMailService.GetEmailsAsStringRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.DeleteExtendedResponse DeleteExtended(ZenreTix.Services86.Wcf.WcfEMailService.DeleteExtendedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.RelayMessageResponse RelayMessage(ZenreTix.Services86.Wcf.WcfEMailService.RelayMessageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailResponse GetEMail(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.MarkEmailsAsReadResponse MarkEmailsAsRead(ZenreTix.Services86.Wcf.WcfEMailService.MarkEmailsAsReadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.DeleteEmailsResponse DeleteEmails(ZenreTix.Services86.Wcf.WcfEMailService.DeleteEmailsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.MoveEmailsToTrashResponse MoveEmailsToTrash(ZenreTix.Services86.Wcf.WcfEMailService.MoveEmailsToTrashRequest request);

        /// <summary>
        /// Short names such as Save and Send are still qualified by the contract name EMail in
        /// their actions. They therefore do not clash with same-named operations on other contracts
        /// that share this namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SaveResponse Save(ZenreTix.Services86.Wcf.WcfEMailService.SaveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SaveToMailServerResponse SaveToMailServer(ZenreTix.Services86.Wcf.WcfEMailService.SaveToMailServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SendResponse Send(ZenreTix.Services86.Wcf.WcfEMailService.SendRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateForwardEmailResponse CreateForwardEmail(ZenreTix.Services86.Wcf.WcfEMailService.CreateForwardEmailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.FindContactOrPersonByEmailNameResponse FindContactOrPersonByEmailName(ZenreTix.Services86.Wcf.WcfEMailService.FindContactOrPersonByEmailNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.RefreshFolderForAssociateResponse RefreshFolderForAssociate(ZenreTix.Services86.Wcf.WcfEMailService.RefreshFolderForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetNewMailResponse GetNewMail(ZenreTix.Services86.Wcf.WcfEMailService.GetNewMailRequest request);

        /// <summary>
        /// The contract sets no SessionMode, so it defaults to Allowed. Whether calls from one
        /// proxy share a session, and so whether any per-session state survives between operations,
        /// depends on the binding configured for the endpoint, not on this declaration.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CacheFolderListResponse CacheFolderList(ZenreTix.Services86.Wcf.WcfEMailService.CacheFolderListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.MoveEmailsToFolderResponse MoveEmailsToFolder(ZenreTix.Services86.Wcf.WcfEMailService.MoveEmailsToFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetMailFromMessageIdResponse GetMailFromMessageId(ZenreTix.Services86.Wcf.WcfEMailService.GetMailFromMessageIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetMailFromInReplyToResponse GetMailFromInReplyTo(ZenreTix.Services86.Wcf.WcfEMailService.GetMailFromInReplyToRequest request);

        /// <summary>
        /// SendAndSaveEmailToTmpDocument is a single operation with its own action. It is not a
        /// declared combination of SendEMails and SaveEmailToTmpDocument: no transaction flow is
        /// declared on any operation, so separate calls to those two are not tied together by this
        /// contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentResponse SendAndSaveEmailToTmpDocument(ZenreTix.Services86.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SaveEmailToTmpDocumentResponse SaveEmailToTmpDocument(ZenreTix.Services86.Wcf.WcfEMailService.SaveEmailToTmpDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SaveDraftResponse SaveDraft(ZenreTix.Services86.Wcf.WcfEMailService.SaveDraftRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SetRepliedAtResponse SetRepliedAt(ZenreTix.Services86.Wcf.WcfEMailService.SetRepliedAtRequest request);

        /// <summary>
        /// The long operation name is used as it stands in both the request and the reply action.
        /// Shortening it would break clients, just as renaming any other operation would.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamResponse GetEMailFromDocumentIdWithoutAttachmentStream(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetAttachmentFromIdResponse GetAttachmentFromId(ZenreTix.Services86.Wcf.WcfEMailService.GetAttachmentFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.TestAuthenticateResponse TestAuthenticate(ZenreTix.Services86.Wcf.WcfEMailService.TestAuthenticateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.ToggleSubscriptionResponse ToggleSubscription(ZenreTix.Services86.Wcf.WcfEMailService.ToggleSubscriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.HasNewMailResponse HasNewMail(ZenreTix.Services86.Wcf.WcfEMailService.HasNewMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.LatestItemIdByFolderResponse LatestItemIdByFolder(ZenreTix.Services86.Wcf.WcfEMailService.LatestItemIdByFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.CreateInlineHtmlHeaderResponse CreateInlineHtmlHeader(ZenreTix.Services86.Wcf.WcfEMailService.CreateInlineHtmlHeaderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailSOInfoResponse GetEMailSOInfo(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailSOInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailAccountResponse GetEMailAccount(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailAccountRequest request);

        /// <summary>
        /// Every operation, including this one, has one request type and one response type, even
        /// where the name suggests no input. An input added later becomes a member of the request
        /// type, and the method signature stays unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressResponse GetEMailAccountFromEMailAddress(ZenreTix.Services86.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetCurrentAccountIdResponse GetCurrentAccountId(ZenreTix.Services86.Wcf.WcfEMailService.GetCurrentAccountIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetCurrentAccountResponse GetCurrentAccount(ZenreTix.Services86.Wcf.WcfEMailService.GetCurrentAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.GetReadySyncEmailAccountsResponse GetReadySyncEmailAccounts(ZenreTix.Services86.Wcf.WcfEMailService.GetReadySyncEmailAccountsRequest request);

        /// <summary>
        /// SyncEmailAccount and SyncEmailAccounts differ only by the trailing s, but they are
        /// distinct names with distinct actions. WCF dispatches each independently, and neither one
        /// needs the other to be declared.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SyncEmailAccountResponse SyncEmailAccount(ZenreTix.Services86.Wcf.WcfEMailService.SyncEmailAccountRequest request);

        /// <summary>
        /// As the last member, this operation follows the same rules as all the others: one request
        /// object in, one response object back, and default actions derived from EMail and the
        /// method name. New operations can be added anywhere in the interface without changing the
        /// actions of existing ones.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfEMailService.SyncEmailAccountsResponse SyncEmailAccounts(ZenreTix.Services86.Wcf.WcfEMailService.SyncEmailAccountsRequest request);
    }
}
