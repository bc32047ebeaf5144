/*
 * Declares the EMail service contract for WCF. Each method is one request-reply operation that
 * takes a request type and returns a response type, both nested in WcfEMailService. It uses the
 * same XML namespace as the Document contract, so only the contract name EMail keeps the two sets
 * of actions apart; for example, GetEMail is dispatched on the namespace followed by
 * /EMail/GetEMail. No operation is one-way and no session or call order is declared, so each call
 * waits for its reply and stands alone on the channel. The names mix the EMail, Email and Mail
 * spellings, and because actions are built from them and matched exactly, those spellings must
 * stay as written.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the EMail web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="EMail", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfEMailService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for EMail")]
    public interface IWcfEMailService
    {
        /// <summary>
        /// With the default attribute, the action is the contract namespace followed by
        /// /EMail/CreateDefaultEMailAccount, and the reply action adds Response to it. Renaming the
        /// method changes both.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAccountResponse CreateDefaultEMailAccount(ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SaveEMailAccountResponse SaveEMailAccount(ZenreTix.Services88.Wcf.WcfEMailService.SaveEMailAccountRequest request);

        /// <summary>
        /// Deleting an account is request-reply: the caller receives a DeleteEMailAccountResponse
        /// and learns of any failure as a fault on this call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.DeleteEMailAccountResponse DeleteEMailAccount(ZenreTix.Services88.Wcf.WcfEMailService.DeleteEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAddressResponse CreateDefaultEMailAddress(ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAppointmentResponse CreateDefaultEMailAppointment(ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAttachmentResponse CreateDefaultEMailAttachment(ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoResponse CreateDefaultEMailConnectionInfo(ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoRequest request);

        /// <summary>
        /// CreateDefaultEMailConnectionInfoExtended is not an overload of
        /// CreateDefaultEMailConnectionInfo. WCF forbids two operations with the same name in one
        /// contract, so each variant needs its own name and gets its own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedResponse CreateDefaultEMailConnectionInfoExtended(ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderResponse CreateDefaultEMailCustomHeader(ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailEntityResponse CreateDefaultEMailEntity(ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeResponse CreateDefaultEMailEnvelope(ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailFolderResponse CreateDefaultEMailFolder(ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailFolderRequest request);

        /// <summary>
        /// The operation name is kept exactly as written, including its capitalisation, because the
        /// action ends in /EMail/CreateDefaultEMailSOInfo and matching is exact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailSOInfoResponse CreateDefaultEMailSOInfo(ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailSOInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAccountResponse GetEMailAccount(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressResponse GetEMailAccountFromEMailAddress(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressRequest request);

        /// <summary>
        /// GetCurrentAccountId and GetCurrentAccount are two separate round trips. A caller that
        /// needs both the id and the account makes two calls, unless the account response already
        /// carries what it needs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetCurrentAccountIdResponse GetCurrentAccountId(ZenreTix.Services88.Wcf.WcfEMailService.GetCurrentAccountIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetCurrentAccountResponse GetCurrentAccount(ZenreTix.Services88.Wcf.WcfEMailService.GetCurrentAccountRequest request);

        /// <summary>
        /// This name spells Email with a lowercase m, while the neighbouring account operations use
        /// EMail. The action keeps that casing, so a client must send
        /// GetPersonEntitiesFromEmailAddress exactly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressResponse GetPersonEntitiesFromEmailAddress(ZenreTix.Services88.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetPersonsFromEmailAddressResponse GetPersonsFromEmailAddress(ZenreTix.Services88.Wcf.WcfEMailService.GetPersonsFromEmailAddressRequest request);

        /// <summary>
        /// HasMXRecord returns a full response message like every other operation, so even a
        /// yes-or-no check costs a complete request-reply exchange.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.HasMXRecordResponse HasMXRecord(ZenreTix.Services88.Wcf.WcfEMailService.HasMXRecordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromIdResponse GetEMailFromId(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromIdRequest request);

        /// <summary>
        /// SendEMails, SaveEMail, Save, Send and SendAndSaveEmailToTmpDocument are all separate
        /// operations. Which one runs depends only on the method the client calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SendEMailsResponse SendEMails(ZenreTix.Services88.Wcf.WcfEMailService.SendEMailsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SaveEMailResponse SaveEMail(ZenreTix.Services88.Wcf.WcfEMailService.SaveEMailRequest request);

        /// <summary>
        /// AuthenticateIncoming, AuthenticateOutgoing, Authenticate and TestAuthenticate are four
        /// independent operations. With no session declared, the contract does not itself tie a
        /// successful authentication to any later call on the channel.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.AuthenticateIncomingResponse AuthenticateIncoming(ZenreTix.Services88.Wcf.WcfEMailService.AuthenticateIncomingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.AuthenticateOutgoingResponse AuthenticateOutgoing(ZenreTix.Services88.Wcf.WcfEMailService.AuthenticateOutgoingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetFolderListResponse GetFolderList(ZenreTix.Services88.Wcf.WcfEMailService.GetFolderListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetAttachmentResponse GetAttachment(ZenreTix.Services88.Wcf.WcfEMailService.GetAttachmentRequest request);

        /// <summary>
        /// MarkAsRead is distinct from MarkEmailsAsRead further down; each has its own action and
        /// request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.MarkAsReadResponse MarkAsRead(ZenreTix.Services88.Wcf.WcfEMailService.MarkAsReadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetFolderEMailCountResponse GetFolderEMailCount(ZenreTix.Services88.Wcf.WcfEMailService.GetFolderEMailCountRequest request);

        /// <summary>
        /// Delete is the shortest name in this contract, so its action simply ends in
        /// /EMail/Delete. It does not collide with DeleteExtended, DeleteEmails, DeleteFolder or
        /// DeleteEMailAccount, because each of those has its own full name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.DeleteResponse Delete(ZenreTix.Services88.Wcf.WcfEMailService.DeleteRequest request);

        /// <summary>
        /// MoveToFolder and MoveEmailsToFolder are separate operations, as is MoveEmailsToTrash.
        /// None of them is routed through another by the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.MoveToFolderResponse MoveToFolder(ZenreTix.Services88.Wcf.WcfEMailService.MoveToFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.EmptyFolderResponse EmptyFolder(ZenreTix.Services88.Wcf.WcfEMailService.EmptyFolderRequest request);

        /// <summary>
        /// The attribute does not make this operation streamed. Whether GetEMailAsStream transfers
        /// content buffered or streamed depends on its message types and on the binding.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAsStreamResponse GetEMailAsStream(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAsStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.FindAddressResponse FindAddress(ZenreTix.Services88.Wcf.WcfEMailService.FindAddressRequest request);

        /// <summary>
        /// The document-id lookup comes as a pair, GetEMailFromDocumentId and
        /// GetUnsanitizedEMailFromDocumentId. Each variant is a separate action, so a caller picks
        /// one by calling the matching method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromDocumentIdResponse GetEMailFromDocumentId(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromDocumentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromDocumentIdResponse GetUnsanitizedEMailFromDocumentId(ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromDocumentIdRequest request);

        /// <summary>
        /// The attachment-id and document-attachment-id lookups below repeat the same plain and
        /// Unsanitized pairing. That makes four more operations, each with its own request and
        /// response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromAttachmentIdResponse GetEMailFromAttachmentId(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromAttachmentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromAttachmentIdResponse GetUnsanitizedEMailFromAttachmentId(ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromAttachmentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromDocumentAttachmentIdResponse GetEMailFromDocumentAttachmentId(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromDocumentAttachmentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromDocumentAttachmentIdResponse GetUnsanitizedEMailFromDocumentAttachmentId(ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromDocumentAttachmentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailEnvelopesResponse GetEMailEnvelopes(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailEnvelopesRequest request);

        /// <summary>
        /// SetSubscription and ToggleSubscription further down are independent operations. The
        /// contract does not relate the state one sets to the state the other changes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SetSubscriptionResponse SetSubscription(ZenreTix.Services88.Wcf.WcfEMailService.SetSubscriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateFolderResponse CreateFolder(ZenreTix.Services88.Wcf.WcfEMailService.CreateFolderRequest request);

        /// <summary>
        /// CreateFolder and DeleteFolder are separate round trips. No session links a folder
        /// created in one call to a later delete; the folder must be identified again in the delete
        /// request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.DeleteFolderResponse DeleteFolder(ZenreTix.Services88.Wcf.WcfEMailService.DeleteFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateEMailFromDocumentEntityResponse CreateEMailFromDocumentEntity(ZenreTix.Services88.Wcf.WcfEMailService.CreateEMailFromDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateEMailFromMimeMessageResponse CreateEMailFromMimeMessage(ZenreTix.Services88.Wcf.WcfEMailService.CreateEMailFromMimeMessageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetFolderInfoResponse GetFolderInfo(ZenreTix.Services88.Wcf.WcfEMailService.GetFolderInfoRequest request);

        /// <summary>
        /// GetFolderHasNewEMail and the later HasNewMail differ in both name and spelling, and each
        /// maps to its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetFolderHasNewEMailResponse GetFolderHasNewEMail(ZenreTix.Services88.Wcf.WcfEMailService.GetFolderHasNewEMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAddressesResponse GetEMailAddresses(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAddressesRequest request);

        /// <summary>
        /// RefreshFolder and RefreshFolderForAssociate are two operations. The ForAssociate suffix
        /// gives the second its own name and message types, not an extra argument on the first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.RefreshFolderResponse RefreshFolder(ZenreTix.Services88.Wcf.WcfEMailService.RefreshFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromTempResponse GetEMailFromTemp(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromTempRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.AuthenticateResponse Authenticate(ZenreTix.Services88.Wcf.WcfEMailService.AuthenticateRequest request);

        /// <summary>
        /// GetEmailMessageIds and GetEmailsAsString use the lowercase-m spelling; their actions
        /// must be sent exactly as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEmailMessageIdsResponse GetEmailMessageIds(ZenreTix.Services88.Wcf.WcfEMailService.GetEmailMessageIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEmailsAsStringResponse GetEmailsAsString(ZenreTix.Services88.Wcf.WcfEMailService.GetEmailsAsStringRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.DeleteExtendedResponse DeleteExtended(ZenreTix.Services88.Wcf.WcfEMailService.DeleteExtendedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.RelayMessageResponse RelayMessage(ZenreTix.Services88.Wcf.WcfEMailService.RelayMessageRequest request);

        /// <summary>
        /// GetEMail and GetUnsanitizedEMail form another plain and Unsanitized pair. As with the
        /// other pairs, the variant is chosen by the method, not by a setting shared across calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailResponse GetEMail(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailResponse GetUnsanitizedEMail(ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.MarkEmailsAsReadResponse MarkEmailsAsRead(ZenreTix.Services88.Wcf.WcfEMailService.MarkEmailsAsReadRequest request);

        /// <summary>
        /// DeleteEmails is separate from Delete and DeleteExtended, even though all three share the
        /// Delete prefix.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.DeleteEmailsResponse DeleteEmails(ZenreTix.Services88.Wcf.WcfEMailService.DeleteEmailsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.MoveEmailsToTrashResponse MoveEmailsToTrash(ZenreTix.Services88.Wcf.WcfEMailService.MoveEmailsToTrashRequest request);

        /// <summary>
        /// Save and SaveToMailServer are distinct actions, /EMail/Save and /EMail/SaveToMailServer,
        /// so a request sent to one never reaches the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SaveResponse Save(ZenreTix.Services88.Wcf.WcfEMailService.SaveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SaveToMailServerResponse SaveToMailServer(ZenreTix.Services88.Wcf.WcfEMailService.SaveToMailServerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SendResponse Send(ZenreTix.Services88.Wcf.WcfEMailService.SendRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateForwardEmailResponse CreateForwardEmail(ZenreTix.Services88.Wcf.WcfEMailService.CreateForwardEmailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.FindContactOrPersonByEmailNameResponse FindContactOrPersonByEmailName(ZenreTix.Services88.Wcf.WcfEMailService.FindContactOrPersonByEmailNameRequest request);

        /// <summary>
        /// WCF cannot overload FindContactOrPersonByEmailName, so the WithLimit suffix gives the
        /// limited variant its own operation name and request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.FindContactOrPersonByEmailNameWithLimitResponse FindContactOrPersonByEmailNameWithLimit(ZenreTix.Services88.Wcf.WcfEMailService.FindContactOrPersonByEmailNameWithLimitRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.RefreshFolderForAssociateResponse RefreshFolderForAssociate(ZenreTix.Services88.Wcf.WcfEMailService.RefreshFolderForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetNewMailResponse GetNewMail(ZenreTix.Services88.Wcf.WcfEMailService.GetNewMailRequest request);

        /// <summary>
        /// CacheFolderList and GetFolderList are independent operations, and the contract does not
        /// make GetFolderList depend on an earlier CacheFolderList call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CacheFolderListResponse CacheFolderList(ZenreTix.Services88.Wcf.WcfEMailService.CacheFolderListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.MoveEmailsToFolderResponse MoveEmailsToFolder(ZenreTix.Services88.Wcf.WcfEMailService.MoveEmailsToFolderRequest request);

        /// <summary>
        /// These two operations use Mail without the E prefix, a third spelling in this contract.
        /// Their actions end in /EMail/GetMailFromMessageId and /EMail/GetMailFromInReplyTo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetMailFromMessageIdResponse GetMailFromMessageId(ZenreTix.Services88.Wcf.WcfEMailService.GetMailFromMessageIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetMailFromInReplyToResponse GetMailFromInReplyTo(ZenreTix.Services88.Wcf.WcfEMailService.GetMailFromInReplyToRequest request);

        /// <summary>
        /// The Tmp abbreviation is part of the operation name and therefore part of the action, so
        /// it must be kept as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentResponse SendAndSaveEmailToTmpDocument(ZenreTix.Services88.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SaveEmailToTmpDocumentResponse SaveEmailToTmpDocument(ZenreTix.Services88.Wcf.WcfEMailService.SaveEmailToTmpDocumentRequest request);

        /// <summary>
        /// SaveDraft is separate from Save, SaveEMail and SaveToMailServer, each of which is its
        /// own operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SaveDraftResponse SaveDraft(ZenreTix.Services88.Wcf.WcfEMailService.SaveDraftRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SetRepliedAtResponse SetRepliedAt(ZenreTix.Services88.Wcf.WcfEMailService.SetRepliedAtRequest request);

        /// <summary>
        /// The WithoutAttachmentStream variants again come as a plain and Unsanitized pair. Both
        /// are full request-reply operations with their own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamResponse GetEMailFromDocumentIdWithoutAttachmentStream(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamResponse GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream(ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetAttachmentFromIdResponse GetAttachmentFromId(ZenreTix.Services88.Wcf.WcfEMailService.GetAttachmentFromIdRequest request);

        /// <summary>
        /// The attachment previews come in four combinations: plain or Unsanitized, and FromId or
        /// FromDocId. Each is a separate method, and so a separate action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetPreviewAttachmentFromIdResponse GetPreviewAttachmentFromId(ZenreTix.Services88.Wcf.WcfEMailService.GetPreviewAttachmentFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedPreviewAttachmentFromIdResponse GetUnsanitizedPreviewAttachmentFromId(ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedPreviewAttachmentFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetPreviewAttachmentFromDocIdResponse GetPreviewAttachmentFromDocId(ZenreTix.Services88.Wcf.WcfEMailService.GetPreviewAttachmentFromDocIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedPreviewAttachmentFromDocIdResponse GetUnsanitizedPreviewAttachmentFromDocId(ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedPreviewAttachmentFromDocIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.TestAuthenticateResponse TestAuthenticate(ZenreTix.Services88.Wcf.WcfEMailService.TestAuthenticateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.ToggleSubscriptionResponse ToggleSubscription(ZenreTix.Services88.Wcf.WcfEMailService.ToggleSubscriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.HasNewMailResponse HasNewMail(ZenreTix.Services88.Wcf.WcfEMailService.HasNewMailRequest request);

        /// <summary>
        /// LatestItemIdByFolder returns a response message like every other operation, so callers
        /// wait for the reply before they can use the id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.LatestItemIdByFolderResponse LatestItemIdByFolder(ZenreTix.Services88.Wcf.WcfEMailService.LatestItemIdByFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.CreateInlineHtmlHeaderResponse CreateInlineHtmlHeader(ZenreTix.Services88.Wcf.WcfEMailService.CreateInlineHtmlHeaderRequest request);

        /// <summary>
        /// GetEmailAppointment and GetEmailAppointmentRecurrence are two independent round trips,
        /// not one combined call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEmailAppointmentResponse GetEmailAppointment(ZenreTix.Services88.Wcf.WcfEMailService.GetEmailAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEmailAppointmentRecurrenceResponse GetEmailAppointmentRecurrence(ZenreTix.Services88.Wcf.WcfEMailService.GetEmailAppointmentRecurrenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetParticipantInfoFromEmailAddressResponse GetParticipantInfoFromEmailAddress(ZenreTix.Services88.Wcf.WcfEMailService.GetParticipantInfoFromEmailAddressRequest request);

        /// <summary>
        /// The AsMimeStream suffix is only part of the name. How the content is transferred is
        /// still set by the message types and the binding, not by this attribute.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEmailDocumentAsMimeStreamResponse GetEmailDocumentAsMimeStream(ZenreTix.Services88.Wcf.WcfEMailService.GetEmailDocumentAsMimeStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetEMailSOInfoResponse GetEMailSOInfo(ZenreTix.Services88.Wcf.WcfEMailService.GetEMailSOInfoRequest request);

        /// <summary>
        /// The contract does not order GetReadySyncEmailAccounts before the sync calls that follow.
        /// Any account ids it returns must be passed back explicitly in their requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.GetReadySyncEmailAccountsResponse GetReadySyncEmailAccounts(ZenreTix.Services88.Wcf.WcfEMailService.GetReadySyncEmailAccountsRequest request);

        /// <summary>
        /// SyncEmailAccount and SyncEmailAccounts differ only by a trailing s. Because actions are
        /// matched exactly, the singular and plural forms are entirely separate operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SyncEmailAccountResponse SyncEmailAccount(ZenreTix.Services88.Wcf.WcfEMailService.SyncEmailAccountRequest request);

        /// <summary>
        /// SyncEmailAccounts is the last operation in the contract, and like every other method
        /// here it is request-reply with its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfEMailService.SyncEmailAccountsResponse SyncEmailAccounts(ZenreTix.Services88.Wcf.WcfEMailService.SyncEmailAccountsRequest request);
    }
}
