/*
 * Declares the request-reply operations of the EMail contract. Each operation takes one request
 * object and returns one response object from under WcfEMailService, and the client waits for the
 * reply. With default OperationContractAttribute settings, an operation's SOAP action is the
 * contract namespace plus "/EMail/" plus the exact method name. Method names here use both "EMail"
 * and "Email", and because actions are compared as case-sensitive strings, normalising either
 * spelling changes the wire contract for existing clients.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the EMail web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="EMail", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfEMailService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for EMail")]
    public interface IWcfEMailService
    {
        /// <summary>
        /// Each CreateDefault operation, up to CreateDefaultEMailAccount, is a separate two-way
        /// call with its own request and response types. The contract lets them be called in any
        /// order and does not tie them to any later save call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailAddressResponse CreateDefaultEMailAddress(ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailAttachmentResponse CreateDefaultEMailAttachment(ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoResponse CreateDefaultEMailConnectionInfo(ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedResponse CreateDefaultEMailConnectionInfoExtended(ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderResponse CreateDefaultEMailCustomHeader(ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailEntityResponse CreateDefaultEMailEntity(ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeResponse CreateDefaultEMailEnvelope(ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailFolderResponse CreateDefaultEMailFolder(ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailSOInfoResponse CreateDefaultEMailSOInfo(ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailSOInfoRequest request);

        /// <summary>
        /// CreateDefaultEMailAccount, SaveEMailAccount and DeleteEMailAccount are not linked by the
        /// contract. There is no session requirement and no initiating or terminating flag, so any
        /// of them can be the first call on a channel.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailAccountResponse CreateDefaultEMailAccount(ZenreTix.Services84.Wcf.WcfEMailService.CreateDefaultEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SaveEMailAccountResponse SaveEMailAccount(ZenreTix.Services84.Wcf.WcfEMailService.SaveEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.DeleteEMailAccountResponse DeleteEMailAccount(ZenreTix.Services84.Wcf.WcfEMailService.DeleteEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressResponse GetPersonEntitiesFromEmailAddress(ZenreTix.Services84.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEMailFromIdResponse GetEMailFromId(ZenreTix.Services84.Wcf.WcfEMailService.GetEMailFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SendEMailsResponse SendEMails(ZenreTix.Services84.Wcf.WcfEMailService.SendEMailsRequest request);

        /// <summary>
        /// SaveEMail, Save, SaveDraft, SaveToMailServer and SaveEmailToTmpDocument are five
        /// separate operations. Dispatch uses the whole action, so Save, ending in "/EMail/Save",
        /// never catches a message meant for SaveEMail, ending in "/EMail/SaveEMail".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SaveEMailResponse SaveEMail(ZenreTix.Services84.Wcf.WcfEMailService.SaveEMailRequest request);

        /// <summary>
        /// AuthenticateIncoming, AuthenticateOutgoing, Authenticate and TestAuthenticate each have
        /// their own action. The contract sets no ProtectionLevel on them, so the protection of
        /// their messages rests on the endpoint binding.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.AuthenticateIncomingResponse AuthenticateIncoming(ZenreTix.Services84.Wcf.WcfEMailService.AuthenticateIncomingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.AuthenticateOutgoingResponse AuthenticateOutgoing(ZenreTix.Services84.Wcf.WcfEMailService.AuthenticateOutgoingRequest request);

        /// <summary>
        /// GetFolderList and CacheFolderList, further down, are separate operations with separate
        /// actions. Clients choose between them by the action they send, not by a setting in a
        /// shared request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetFolderListResponse GetFolderList(ZenreTix.Services84.Wcf.WcfEMailService.GetFolderListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetAttachmentResponse GetAttachment(ZenreTix.Services84.Wcf.WcfEMailService.GetAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.MarkAsReadResponse MarkAsRead(ZenreTix.Services84.Wcf.WcfEMailService.MarkAsReadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetFolderEMailCountResponse GetFolderEMailCount(ZenreTix.Services84.Wcf.WcfEMailService.GetFolderEMailCountRequest request);

        /// <summary>
        /// Delete maps to the action ending in "/EMail/Delete", and its reply to
        /// "/EMail/DeleteResponse". DeleteExtended, DeleteEmails and DeleteFolder are other
        /// operations, so changing what this call does means changing DeleteRequest or its
        /// implementation, since an overload would be rejected.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.DeleteResponse Delete(ZenreTix.Services84.Wcf.WcfEMailService.DeleteRequest request);

        /// <summary>
        /// MoveToFolder, MoveEmailsToFolder and MoveEmailsToTrash are three operations. Operation
        /// names must be unique within a contract, so a variant for several e-mails cannot share
        /// the MoveToFolder name and needs a method name of its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.MoveToFolderResponse MoveToFolder(ZenreTix.Services84.Wcf.WcfEMailService.MoveToFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.EmptyFolderResponse EmptyFolder(ZenreTix.Services84.Wcf.WcfEMailService.EmptyFolderRequest request);

        /// <summary>
        /// This operation carries no streaming attribute here and is declared as the same two-way
        /// request-reply call as the others. How its content travels depends on
        /// GetEMailAsStreamResponse and the binding.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEMailAsStreamResponse GetEMailAsStream(ZenreTix.Services84.Wcf.WcfEMailService.GetEMailAsStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.FindAddressResponse FindAddress(ZenreTix.Services84.Wcf.WcfEMailService.FindAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEMailFromDocumentIdResponse GetEMailFromDocumentId(ZenreTix.Services84.Wcf.WcfEMailService.GetEMailFromDocumentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEMailEnvelopesResponse GetEMailEnvelopes(ZenreTix.Services84.Wcf.WcfEMailService.GetEMailEnvelopesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SetSubscriptionResponse SetSubscription(ZenreTix.Services84.Wcf.WcfEMailService.SetSubscriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateFolderResponse CreateFolder(ZenreTix.Services84.Wcf.WcfEMailService.CreateFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.DeleteFolderResponse DeleteFolder(ZenreTix.Services84.Wcf.WcfEMailService.DeleteFolderRequest request);

        /// <summary>
        /// No FaultContractAttribute declares a typed fault for the WSDL. Exceptions from these two
        /// creation calls, like those of every operation here, reach clients as general SOAP
        /// faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateEMailFromDocumentEntityResponse CreateEMailFromDocumentEntity(ZenreTix.Services84.Wcf.WcfEMailService.CreateEMailFromDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateEMailFromMimeMessageResponse CreateEMailFromMimeMessage(ZenreTix.Services84.Wcf.WcfEMailService.CreateEMailFromMimeMessageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetFolderInfoResponse GetFolderInfo(ZenreTix.Services84.Wcf.WcfEMailService.GetFolderInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetFolderHasNewEMailResponse GetFolderHasNewEMail(ZenreTix.Services84.Wcf.WcfEMailService.GetFolderHasNewEMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEMailAddressesResponse GetEMailAddresses(ZenreTix.Services84.Wcf.WcfEMailService.GetEMailAddressesRequest request);

        /// <summary>
        /// RefreshFolder and RefreshFolderForAssociate share a prefix but not an action. Renaming
        /// either to the other's name would make the contract invalid through a duplicate operation
        /// name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.RefreshFolderResponse RefreshFolder(ZenreTix.Services84.Wcf.WcfEMailService.RefreshFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEMailFromTempResponse GetEMailFromTemp(ZenreTix.Services84.Wcf.WcfEMailService.GetEMailFromTempRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.AuthenticateResponse Authenticate(ZenreTix.Services84.Wcf.WcfEMailService.AuthenticateRequest request);

        /// <summary>
        /// The contract is synchronous, with AsyncPattern left false. An implementation of a call
        /// such as GetEmailMessageIds or GetEmailsAsString keeps its thread until it returns the
        /// response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEmailMessageIdsResponse GetEmailMessageIds(ZenreTix.Services84.Wcf.WcfEMailService.GetEmailMessageIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEmailsAsStringResponse GetEmailsAsString(ZenreTix.Services84.Wcf.WcfEMailService.GetEmailsAsStringRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.DeleteExtendedResponse DeleteExtended(ZenreTix.Services84.Wcf.WcfEMailService.DeleteExtendedRequest request);

        /// <summary>
        /// No TransactionFlowAttribute is set. A client transaction never flows into RelayMessage
        /// or any other operation here, so each call completes on its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.RelayMessageResponse RelayMessage(ZenreTix.Services84.Wcf.WcfEMailService.RelayMessageRequest request);

        /// <summary>
        /// GetEMail, GetEMailFromId, GetEMailFromDocumentId and GetEMailFromTemp are distinct
        /// actions. A request for "/EMail/GetEMail" reaches only this method, whatever prefix the
        /// other names share with it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEMailResponse GetEMail(ZenreTix.Services84.Wcf.WcfEMailService.GetEMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.MarkEmailsAsReadResponse MarkEmailsAsRead(ZenreTix.Services84.Wcf.WcfEMailService.MarkEmailsAsReadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.DeleteEmailsResponse DeleteEmails(ZenreTix.Services84.Wcf.WcfEMailService.DeleteEmailsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.MoveEmailsToTrashResponse MoveEmailsToTrash(ZenreTix.Services84.Wcf.WcfEMailService.MoveEmailsToTrashRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SaveResponse Save(ZenreTix.Services84.Wcf.WcfEMailService.SaveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SaveToMailServerResponse SaveToMailServer(ZenreTix.Services84.Wcf.WcfEMailService.SaveToMailServerRequest request);

        /// <summary>
        /// Send, SendEMails and SendAndSaveEmailToTmpDocument are distinct operations. The last
        /// differs from SaveEmailToTmpDocument only in its first word, and whole-string action
        /// matching keeps each on its own method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SendResponse Send(ZenreTix.Services84.Wcf.WcfEMailService.SendRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CreateForwardEmailResponse CreateForwardEmail(ZenreTix.Services84.Wcf.WcfEMailService.CreateForwardEmailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.FindContactOrPersonByEmailNameResponse FindContactOrPersonByEmailName(ZenreTix.Services84.Wcf.WcfEMailService.FindContactOrPersonByEmailNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.RefreshFolderForAssociateResponse RefreshFolderForAssociate(ZenreTix.Services84.Wcf.WcfEMailService.RefreshFolderForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetNewMailResponse GetNewMail(ZenreTix.Services84.Wcf.WcfEMailService.GetNewMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.CacheFolderListResponse CacheFolderList(ZenreTix.Services84.Wcf.WcfEMailService.CacheFolderListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.MoveEmailsToFolderResponse MoveEmailsToFolder(ZenreTix.Services84.Wcf.WcfEMailService.MoveEmailsToFolderRequest request);

        /// <summary>
        /// These two operations use "Mail" rather than "EMail" or "Email" in their names. Their
        /// actions follow the method names exactly, for example ending in
        /// "/EMail/GetMailFromMessageId".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetMailFromMessageIdResponse GetMailFromMessageId(ZenreTix.Services84.Wcf.WcfEMailService.GetMailFromMessageIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetMailFromInReplyToResponse GetMailFromInReplyTo(ZenreTix.Services84.Wcf.WcfEMailService.GetMailFromInReplyToRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentResponse SendAndSaveEmailToTmpDocument(ZenreTix.Services84.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SaveEmailToTmpDocumentResponse SaveEmailToTmpDocument(ZenreTix.Services84.Wcf.WcfEMailService.SaveEmailToTmpDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SaveDraftResponse SaveDraft(ZenreTix.Services84.Wcf.WcfEMailService.SaveDraftRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SetRepliedAtResponse SetRepliedAt(ZenreTix.Services84.Wcf.WcfEMailService.SetRepliedAtRequest request);

        /// <summary>
        /// This is a separate operation from GetEMailFromDocumentId, with its own response type, so
        /// changes to what one returns leave the other's messages unchanged. GetAttachmentFromId
        /// likewise stands apart from GetAttachment.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamResponse GetEMailFromDocumentIdWithoutAttachmentStream(ZenreTix.Services84.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetAttachmentFromIdResponse GetAttachmentFromId(ZenreTix.Services84.Wcf.WcfEMailService.GetAttachmentFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.TestAuthenticateResponse TestAuthenticate(ZenreTix.Services84.Wcf.WcfEMailService.TestAuthenticateRequest request);

        /// <summary>
        /// ToggleSubscription and SetSubscription are separate operations with their own request
        /// types and actions. Neither is routed through the other by the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.ToggleSubscriptionResponse ToggleSubscription(ZenreTix.Services84.Wcf.WcfEMailService.ToggleSubscriptionRequest request);

        /// <summary>
        /// HasNewMail, GetFolderHasNewEMail and GetNewMail each have their own action. A client
        /// must send the exact name, since a near match is rejected at the receiver rather than
        /// redirected.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.HasNewMailResponse HasNewMail(ZenreTix.Services84.Wcf.WcfEMailService.HasNewMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.LatestItemIdByFolderResponse LatestItemIdByFolder(ZenreTix.Services84.Wcf.WcfEMailService.LatestItemIdByFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEMailSOInfoResponse GetEMailSOInfo(ZenreTix.Services84.Wcf.WcfEMailService.GetEMailSOInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEMailAccountResponse GetEMailAccount(ZenreTix.Services84.Wcf.WcfEMailService.GetEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressResponse GetEMailAccountFromEMailAddress(ZenreTix.Services84.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetCurrentAccountIdResponse GetCurrentAccountId(ZenreTix.Services84.Wcf.WcfEMailService.GetCurrentAccountIdRequest request);

        /// <summary>
        /// The contract does not require a session, so an operation such as GetCurrentAccount or
        /// GetCurrentAccountId receives no per-session state from the contract itself. What counts
        /// as current must come from the request or from the hosting service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetCurrentAccountResponse GetCurrentAccount(ZenreTix.Services84.Wcf.WcfEMailService.GetCurrentAccountRequest request);

        /// <summary>
        /// GetReadySyncEmailAccounts, SyncEmailAccount and SyncEmailAccounts are independent calls
        /// to the dispatcher. Nothing in the contract requires the first before the others, and
        /// SyncEmailAccounts has its own request type rather than being an overload of
        /// SyncEmailAccount.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.GetReadySyncEmailAccountsResponse GetReadySyncEmailAccounts(ZenreTix.Services84.Wcf.WcfEMailService.GetReadySyncEmailAccountsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SyncEmailAccountResponse SyncEmailAccount(ZenreTix.Services84.Wcf.WcfEMailService.SyncEmailAccountRequest request);

        /// <summary>
        /// Adding an operation after this one only adds a new action. Every existing action and
        /// reply action stays as it is, so clients built against the current contract keep working.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfEMailService.SyncEmailAccountsResponse SyncEmailAccounts(ZenreTix.Services84.Wcf.WcfEMailService.SyncEmailAccountsRequest request);
    }
}
