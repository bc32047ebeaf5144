/*
 * Declares the EMail service contract: 78 request-reply operations over e-mail accounts, folders,
 * messages, attachments, addresses and authentication. Each takes one request object and returns
 * one response object whose types are qualified by WcfEMailService. Operation names come straight
 * from method names, so short names such as Delete, Save and Send become wire operations with
 * exactly those names under the EMail contract. Every operation keeps the default IsInitiating and
 * IsTerminating settings, so WCF enforces no order such as authenticating before reading a folder;
 * any such order rests on the implementing service and the binding. ConfigurationName ties
 * endpoint configuration to WcfEMailService.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the EMail web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="EMail", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfEMailService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for EMail")]
    public interface IWcfEMailService
    {
        /// <summary>
        /// Each of the CreateDefault operations at the top has its own message types, and none
        /// shares a request type with another, so changing one does not alter the rest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailAddressResponse CreateDefaultEMailAddress(ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailAddressRequest request);

        /// <summary>
        /// These calls are request-reply like everything else, so each costs a full round trip even
        /// when the request carries little.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailAttachmentResponse CreateDefaultEMailAttachment(ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoResponse CreateDefaultEMailConnectionInfo(ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoRequest request);

        /// <summary>
        /// The Extended connection-info call is a separate operation from the plain one, not an
        /// overload, because WCF needs unique operation names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedResponse CreateDefaultEMailConnectionInfoExtended(ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderResponse CreateDefaultEMailCustomHeader(ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailEntityResponse CreateDefaultEMailEntity(ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeResponse CreateDefaultEMailEnvelope(ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeRequest request);

        /// <summary>
        /// CreateDefaultEMailFolder is distinct from CreateFolder further down; they have separate
        /// message types and separate Actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailFolderResponse CreateDefaultEMailFolder(ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailSOInfoResponse CreateDefaultEMailSOInfo(ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailSOInfoRequest request);

        /// <summary>
        /// CreateDefaultEMailAccount, SaveEMailAccount and DeleteEMailAccount are independent round
        /// trips, and the contract does not require a save after a create.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailAccountResponse CreateDefaultEMailAccount(ZenreTix.Services85.Wcf.WcfEMailService.CreateDefaultEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SaveEMailAccountResponse SaveEMailAccount(ZenreTix.Services85.Wcf.WcfEMailService.SaveEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.DeleteEMailAccountResponse DeleteEMailAccount(ZenreTix.Services85.Wcf.WcfEMailService.DeleteEMailAccountRequest request);

        /// <summary>
        /// The result comes back in one response message; any paging would have to live in the
        /// message types, since the signature has none.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressResponse GetPersonEntitiesFromEmailAddress(ZenreTix.Services85.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressRequest request);

        /// <summary>
        /// GetEMailFromId, GetEMail, GetEMailFromTemp and GetEMailFromDocumentId are separate
        /// lookup operations, and which one runs is fixed by the Action the client sends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEMailFromIdResponse GetEMailFromId(ZenreTix.Services85.Wcf.WcfEMailService.GetEMailFromIdRequest request);

        /// <summary>
        /// SendEMails here and Send further down are different operations with different message
        /// types; both stay published, and removing either breaks clients that call it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SendEMailsResponse SendEMails(ZenreTix.Services85.Wcf.WcfEMailService.SendEMailsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SaveEMailResponse SaveEMail(ZenreTix.Services85.Wcf.WcfEMailService.SaveEMailRequest request);

        /// <summary>
        /// AuthenticateIncoming, AuthenticateOutgoing, Authenticate and TestAuthenticate are four
        /// separate operations. No operation is marked initiating-only, so WCF itself blocks no
        /// later call when none of these has run.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.AuthenticateIncomingResponse AuthenticateIncoming(ZenreTix.Services85.Wcf.WcfEMailService.AuthenticateIncomingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.AuthenticateOutgoingResponse AuthenticateOutgoing(ZenreTix.Services85.Wcf.WcfEMailService.AuthenticateOutgoingRequest request);

        /// <summary>
        /// GetFolderList and CacheFolderList further down are distinct calls; nothing in the
        /// contract makes one depend on the other having run.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetFolderListResponse GetFolderList(ZenreTix.Services85.Wcf.WcfEMailService.GetFolderListRequest request);

        /// <summary>
        /// GetAttachment and GetAttachmentFromId further down are separate operations, not
        /// overloads, because operation names must be unique.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetAttachmentResponse GetAttachment(ZenreTix.Services85.Wcf.WcfEMailService.GetAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.MarkAsReadResponse MarkAsRead(ZenreTix.Services85.Wcf.WcfEMailService.MarkAsReadRequest request);

        /// <summary>
        /// The count comes back inside a response object rather than as a bare integer, so new
        /// response fields can be added without changing this signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetFolderEMailCountResponse GetFolderEMailCount(ZenreTix.Services85.Wcf.WcfEMailService.GetFolderEMailCountRequest request);

        /// <summary>
        /// Delete is the bare method name, so its operation name is Delete. Adding a C# overload
        /// would give the contract two operations named Delete, and WCF would reject the contract
        /// when it builds the description.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.DeleteResponse Delete(ZenreTix.Services85.Wcf.WcfEMailService.DeleteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.MoveToFolderResponse MoveToFolder(ZenreTix.Services85.Wcf.WcfEMailService.MoveToFolderRequest request);

        /// <summary>
        /// EmptyFolder, DeleteFolder and the message-delete calls are ordinary request-reply
        /// operations, so the caller blocks until the response or a fault arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.EmptyFolderResponse EmptyFolder(ZenreTix.Services85.Wcf.WcfEMailService.EmptyFolderRequest request);

        /// <summary>
        /// AsStream in the name does not set the transfer mode; buffered or streamed transfer is
        /// chosen by the endpoint binding.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEMailAsStreamResponse GetEMailAsStream(ZenreTix.Services85.Wcf.WcfEMailService.GetEMailAsStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.FindAddressResponse FindAddress(ZenreTix.Services85.Wcf.WcfEMailService.FindAddressRequest request);

        /// <summary>
        /// This operation and GetEMailFromDocumentIdWithoutAttachmentStream further down are
        /// separate operations with separate response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEMailFromDocumentIdResponse GetEMailFromDocumentId(ZenreTix.Services85.Wcf.WcfEMailService.GetEMailFromDocumentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEMailEnvelopesResponse GetEMailEnvelopes(ZenreTix.Services85.Wcf.WcfEMailService.GetEMailEnvelopesRequest request);

        /// <summary>
        /// SetSubscription and ToggleSubscription further down are distinct operations; the
        /// contract keeps no record of the current subscription between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SetSubscriptionResponse SetSubscription(ZenreTix.Services85.Wcf.WcfEMailService.SetSubscriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateFolderResponse CreateFolder(ZenreTix.Services85.Wcf.WcfEMailService.CreateFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.DeleteFolderResponse DeleteFolder(ZenreTix.Services85.Wcf.WcfEMailService.DeleteFolderRequest request);

        /// <summary>
        /// CreateEMailFromDocumentEntity and CreateEMailFromMimeMessage are two operations with
        /// separate request types; neither is an overload of the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateEMailFromDocumentEntityResponse CreateEMailFromDocumentEntity(ZenreTix.Services85.Wcf.WcfEMailService.CreateEMailFromDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateEMailFromMimeMessageResponse CreateEMailFromMimeMessage(ZenreTix.Services85.Wcf.WcfEMailService.CreateEMailFromMimeMessageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetFolderInfoResponse GetFolderInfo(ZenreTix.Services85.Wcf.WcfEMailService.GetFolderInfoRequest request);

        /// <summary>
        /// GetFolderHasNewEMail, HasNewMail and GetNewMail are three operations. A client checking
        /// for new mail picks one by Action, and the contract ties no result of one to another.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetFolderHasNewEMailResponse GetFolderHasNewEMail(ZenreTix.Services85.Wcf.WcfEMailService.GetFolderHasNewEMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEMailAddressesResponse GetEMailAddresses(ZenreTix.Services85.Wcf.WcfEMailService.GetEMailAddressesRequest request);

        /// <summary>
        /// RefreshFolder and RefreshFolderForAssociate further down are separate operations with
        /// separate request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.RefreshFolderResponse RefreshFolder(ZenreTix.Services85.Wcf.WcfEMailService.RefreshFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEMailFromTempResponse GetEMailFromTemp(ZenreTix.Services85.Wcf.WcfEMailService.GetEMailFromTempRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.AuthenticateResponse Authenticate(ZenreTix.Services85.Wcf.WcfEMailService.AuthenticateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEmailMessageIdsResponse GetEmailMessageIds(ZenreTix.Services85.Wcf.WcfEMailService.GetEmailMessageIdsRequest request);

        /// <summary>
        /// GetEmailsAsString and GetEmailMessageIds use a different casing from the EMail-spelled
        /// operations. Casing is part of each operation name, so it must be kept exactly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEmailsAsStringResponse GetEmailsAsString(ZenreTix.Services85.Wcf.WcfEMailService.GetEmailsAsStringRequest request);

        /// <summary>
        /// DeleteExtended is a separate operation from Delete rather than an overload, which keeps
        /// both names unique within the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.DeleteExtendedResponse DeleteExtended(ZenreTix.Services85.Wcf.WcfEMailService.DeleteExtendedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.RelayMessageResponse RelayMessage(ZenreTix.Services85.Wcf.WcfEMailService.RelayMessageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEMailResponse GetEMail(ZenreTix.Services85.Wcf.WcfEMailService.GetEMailRequest request);

        /// <summary>
        /// The plural calls MarkEmailsAsRead, DeleteEmails, MoveEmailsToTrash and
        /// MoveEmailsToFolder are distinct from the single-item MarkAsRead, Delete and MoveToFolder
        /// above, and each has its own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.MarkEmailsAsReadResponse MarkEmailsAsRead(ZenreTix.Services85.Wcf.WcfEMailService.MarkEmailsAsReadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.DeleteEmailsResponse DeleteEmails(ZenreTix.Services85.Wcf.WcfEMailService.DeleteEmailsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.MoveEmailsToTrashResponse MoveEmailsToTrash(ZenreTix.Services85.Wcf.WcfEMailService.MoveEmailsToTrashRequest request);

        /// <summary>
        /// Save, SaveEMail, SaveDraft, SaveToMailServer and SaveEmailToTmpDocument are five
        /// different operations. The bare Save takes its operation name from the method name alone,
        /// so it must not be overloaded.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SaveResponse Save(ZenreTix.Services85.Wcf.WcfEMailService.SaveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SaveToMailServerResponse SaveToMailServer(ZenreTix.Services85.Wcf.WcfEMailService.SaveToMailServerRequest request);

        /// <summary>
        /// Like Save and Delete, Send is a bare operation name, addressed by the contract
        /// Namespace, EMail and Send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SendResponse Send(ZenreTix.Services85.Wcf.WcfEMailService.SendRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateForwardEmailResponse CreateForwardEmail(ZenreTix.Services85.Wcf.WcfEMailService.CreateForwardEmailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.FindContactOrPersonByEmailNameResponse FindContactOrPersonByEmailName(ZenreTix.Services85.Wcf.WcfEMailService.FindContactOrPersonByEmailNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.RefreshFolderForAssociateResponse RefreshFolderForAssociate(ZenreTix.Services85.Wcf.WcfEMailService.RefreshFolderForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetNewMailResponse GetNewMail(ZenreTix.Services85.Wcf.WcfEMailService.GetNewMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CacheFolderListResponse CacheFolderList(ZenreTix.Services85.Wcf.WcfEMailService.CacheFolderListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.MoveEmailsToFolderResponse MoveEmailsToFolder(ZenreTix.Services85.Wcf.WcfEMailService.MoveEmailsToFolderRequest request);

        /// <summary>
        /// GetMailFromMessageId and GetMailFromInReplyTo use Mail rather than EMail in their names,
        /// and both are independent lookups with their own request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetMailFromMessageIdResponse GetMailFromMessageId(ZenreTix.Services85.Wcf.WcfEMailService.GetMailFromMessageIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetMailFromInReplyToResponse GetMailFromInReplyTo(ZenreTix.Services85.Wcf.WcfEMailService.GetMailFromInReplyToRequest request);

        /// <summary>
        /// SendAndSaveEmailToTmpDocument and SaveEmailToTmpDocument are separate operations with
        /// separate message types; the contract does not make one call the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentResponse SendAndSaveEmailToTmpDocument(ZenreTix.Services85.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SaveEmailToTmpDocumentResponse SaveEmailToTmpDocument(ZenreTix.Services85.Wcf.WcfEMailService.SaveEmailToTmpDocumentRequest request);

        /// <summary>
        /// SaveDraft is separate from Save and SaveEMail, with its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SaveDraftResponse SaveDraft(ZenreTix.Services85.Wcf.WcfEMailService.SaveDraftRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SetRepliedAtResponse SetRepliedAt(ZenreTix.Services85.Wcf.WcfEMailService.SetRepliedAtRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamResponse GetEMailFromDocumentIdWithoutAttachmentStream(ZenreTix.Services85.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetAttachmentFromIdResponse GetAttachmentFromId(ZenreTix.Services85.Wcf.WcfEMailService.GetAttachmentFromIdRequest request);

        /// <summary>
        /// TestAuthenticate is its own operation and shares no message type with Authenticate, so a
        /// change to one's request does not reach the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.TestAuthenticateResponse TestAuthenticate(ZenreTix.Services85.Wcf.WcfEMailService.TestAuthenticateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.ToggleSubscriptionResponse ToggleSubscription(ZenreTix.Services85.Wcf.WcfEMailService.ToggleSubscriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.HasNewMailResponse HasNewMail(ZenreTix.Services85.Wcf.WcfEMailService.HasNewMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.LatestItemIdByFolderResponse LatestItemIdByFolder(ZenreTix.Services85.Wcf.WcfEMailService.LatestItemIdByFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.CreateInlineHtmlHeaderResponse CreateInlineHtmlHeader(ZenreTix.Services85.Wcf.WcfEMailService.CreateInlineHtmlHeaderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEMailSOInfoResponse GetEMailSOInfo(ZenreTix.Services85.Wcf.WcfEMailService.GetEMailSOInfoRequest request);

        /// <summary>
        /// GetEMailAccount, GetEMailAccountFromEMailAddress, GetCurrentAccountId and
        /// GetCurrentAccount are four lookups. The contract declares no session or identity, so it
        /// does not say how the current account is decided.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEMailAccountResponse GetEMailAccount(ZenreTix.Services85.Wcf.WcfEMailService.GetEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressResponse GetEMailAccountFromEMailAddress(ZenreTix.Services85.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetCurrentAccountIdResponse GetCurrentAccountId(ZenreTix.Services85.Wcf.WcfEMailService.GetCurrentAccountIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetCurrentAccountResponse GetCurrentAccount(ZenreTix.Services85.Wcf.WcfEMailService.GetCurrentAccountRequest request);

        /// <summary>
        /// GetReadySyncEmailAccounts, SyncEmailAccount and SyncEmailAccounts are independent calls,
        /// so the contract itself imposes no list-then-sync sequence.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.GetReadySyncEmailAccountsResponse GetReadySyncEmailAccounts(ZenreTix.Services85.Wcf.WcfEMailService.GetReadySyncEmailAccountsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SyncEmailAccountResponse SyncEmailAccount(ZenreTix.Services85.Wcf.WcfEMailService.SyncEmailAccountRequest request);

        /// <summary>
        /// No operation declares a FaultContract or TransactionFlow, so failures reach callers as
        /// general faults and no client transaction flows into these calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfEMailService.SyncEmailAccountsResponse SyncEmailAccounts(ZenreTix.Services85.Wcf.WcfEMailService.SyncEmailAccountsRequest request);
    }
}
