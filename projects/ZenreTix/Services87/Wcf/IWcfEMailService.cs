/*
 * Declares the request-reply operations of the EMail endpoint in WCF. Each method takes one
 * request object and returns one response object, and both types are defined under
 * WcfEMailService. Every OperationContractAttribute keeps its default values. So each method name
 * is also the operation name on the wire, and the SOAP Action a client must send is the contract
 * Namespace, then "/EMail/", then that name. The reply Action is the same string with "Response"
 * added at the end. Configuration files point to this contract as "WcfEMailService" through
 * ConfigurationName, not through its full type name.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the EMail web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="EMail", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfEMailService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for EMail")]
    public interface IWcfEMailService
    {
        /// <summary>
        /// The attribute has no arguments, so Name defaults to CreateDefaultEMailAddress and
        /// IsOneWay defaults to false. The caller therefore always waits for a
        /// CreateDefaultEMailAddressResponse or a fault. Its Action is the contract namespace
        /// followed by /EMail/CreateDefaultEMailAddress.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAddressResponse CreateDefaultEMailAddress(ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAddressRequest request);

        /// <summary>
        /// Each CreateDefault* member is its own operation with its own request and response pair.
        /// A new member of this group needs both wrapper types under WcfEMailService, not just the
        /// method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAppointmentResponse CreateDefaultEMailAppointment(ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAttachmentResponse CreateDefaultEMailAttachment(ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAttachmentRequest request);

        /// <summary>
        /// CreateDefaultEMailConnectionInfoExtended on the next operation is a separate operation,
        /// not an overload. WCF needs operation names to be unique within a contract. A second
        /// method named CreateDefaultEMailConnectionInfo would need an explicit Name on its
        /// attribute, or the contract description fails to build.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoResponse CreateDefaultEMailConnectionInfo(ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoRequest request);

        /// <summary>
        /// The reply Action here is the request Action with Response added, which ends in
        /// /EMail/CreateDefaultEMailConnectionInfoExtendedResponse. Any client that sets Actions by
        /// hand must match both strings exactly, including case.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedResponse CreateDefaultEMailConnectionInfoExtended(ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderResponse CreateDefaultEMailCustomHeader(ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailEntityResponse CreateDefaultEMailEntity(ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeResponse CreateDefaultEMailEnvelope(ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailFolderResponse CreateDefaultEMailFolder(ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailSOInfoResponse CreateDefaultEMailSOInfo(ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailSOInfoRequest request);

        /// <summary>
        /// CreateDefaultEMailAccount, SaveEMailAccount and DeleteEMailAccount are three independent
        /// request-reply calls. No session or IsInitiating/IsTerminating is declared, so the
        /// contract does not enforce a create, save, delete order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAccountResponse CreateDefaultEMailAccount(ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SaveEMailAccountResponse SaveEMailAccount(ZenreTix.Services87.Wcf.WcfEMailService.SaveEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.DeleteEMailAccountResponse DeleteEMailAccount(ZenreTix.Services87.Wcf.WcfEMailService.DeleteEMailAccountRequest request);

        /// <summary>
        /// GetPersonEntitiesFromEmailAddress and GetPersonsFromEmailAddress each have their own
        /// message types. Operation names and Actions are compared with exact case, so "Email" in
        /// these names and "EMail" elsewhere are not interchangeable for clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressResponse GetPersonEntitiesFromEmailAddress(ZenreTix.Services87.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetPersonsFromEmailAddressResponse GetPersonsFromEmailAddress(ZenreTix.Services87.Wcf.WcfEMailService.GetPersonsFromEmailAddressRequest request);

        /// <summary>
        /// Like every operation here, HasMXRecord returns a wrapper object, HasMXRecordResponse.
        /// What a client can read is whatever that type exposes, not a value declared on this
        /// interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.HasMXRecordResponse HasMXRecord(ZenreTix.Services87.Wcf.WcfEMailService.HasMXRecordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromIdResponse GetEMailFromId(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromIdRequest request);

        /// <summary>
        /// SendEMails and the Send operation further down have different Actions. Changing the
        /// signature of one never changes the wire form of the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SendEMailsResponse SendEMails(ZenreTix.Services87.Wcf.WcfEMailService.SendEMailsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SaveEMailResponse SaveEMail(ZenreTix.Services87.Wcf.WcfEMailService.SaveEMailRequest request);

        /// <summary>
        /// AuthenticateIncoming, AuthenticateOutgoing, Authenticate and TestAuthenticate are four
        /// separate operation names. None of them sets IsInitiating or IsTerminating, so the
        /// contract does not require any later call to come after one of them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateIncomingResponse AuthenticateIncoming(ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateIncomingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateOutgoingResponse AuthenticateOutgoing(ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateOutgoingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetFolderListResponse GetFolderList(ZenreTix.Services87.Wcf.WcfEMailService.GetFolderListRequest request);

        /// <summary>
        /// GetAttachment is one of several attachment lookups, along with GetAttachmentFromId,
        /// GetPreviewAttachmentFromId and GetPreviewAttachmentFromDocId further down. Each name is
        /// its own Action, so a client chooses the lookup by choosing the operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetAttachmentResponse GetAttachment(ZenreTix.Services87.Wcf.WcfEMailService.GetAttachmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.MarkAsReadResponse MarkAsRead(ZenreTix.Services87.Wcf.WcfEMailService.MarkAsReadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetFolderEMailCountResponse GetFolderEMailCount(ZenreTix.Services87.Wcf.WcfEMailService.GetFolderEMailCountRequest request);

        /// <summary>
        /// The short name Delete still gives a unique Action, namespace plus /EMail/Delete, because
        /// the contract Name is part of the Action. DeleteExtended, DeleteEmails, DeleteFolder and
        /// DeleteEMailAccount therefore never collide with it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.DeleteResponse Delete(ZenreTix.Services87.Wcf.WcfEMailService.DeleteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.MoveToFolderResponse MoveToFolder(ZenreTix.Services87.Wcf.WcfEMailService.MoveToFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.EmptyFolderResponse EmptyFolder(ZenreTix.Services87.Wcf.WcfEMailService.EmptyFolderRequest request);

        /// <summary>
        /// No parameter or return type in this signature is System.IO.Stream. Any streamed transfer
        /// for GetEMailAsStream would depend on how GetEMailAsStreamResponse and the binding are
        /// defined, not on this declaration.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAsStreamResponse GetEMailAsStream(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAsStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.FindAddressResponse FindAddress(ZenreTix.Services87.Wcf.WcfEMailService.FindAddressRequest request);

        /// <summary>
        /// GetEMailFromDocumentId, GetEMailFromAttachmentId and GetEMailFromDocumentAttachmentId
        /// are three operations. Renaming any one of them changes its Action and breaks clients
        /// generated from the published WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentIdResponse GetEMailFromDocumentId(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromAttachmentIdResponse GetEMailFromAttachmentId(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromAttachmentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentAttachmentIdResponse GetEMailFromDocumentAttachmentId(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentAttachmentIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailEnvelopesResponse GetEMailEnvelopes(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailEnvelopesRequest request);

        /// <summary>
        /// SetSubscription and the later ToggleSubscription are separate operations with separate
        /// request types. Fields added to one request do not travel with the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SetSubscriptionResponse SetSubscription(ZenreTix.Services87.Wcf.WcfEMailService.SetSubscriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateFolderResponse CreateFolder(ZenreTix.Services87.Wcf.WcfEMailService.CreateFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.DeleteFolderResponse DeleteFolder(ZenreTix.Services87.Wcf.WcfEMailService.DeleteFolderRequest request);

        /// <summary>
        /// CreateEMailFromDocumentEntity and CreateEMailFromMimeMessage each return their own
        /// response wrapper. A client that calls both handles two different result types even if
        /// their contents look alike.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateEMailFromDocumentEntityResponse CreateEMailFromDocumentEntity(ZenreTix.Services87.Wcf.WcfEMailService.CreateEMailFromDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateEMailFromMimeMessageResponse CreateEMailFromMimeMessage(ZenreTix.Services87.Wcf.WcfEMailService.CreateEMailFromMimeMessageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetFolderInfoResponse GetFolderInfo(ZenreTix.Services87.Wcf.WcfEMailService.GetFolderInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetFolderHasNewEMailResponse GetFolderHasNewEMail(ZenreTix.Services87.Wcf.WcfEMailService.GetFolderHasNewEMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAddressesResponse GetEMailAddresses(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAddressesRequest request);

        /// <summary>
        /// RefreshFolder and RefreshFolderForAssociate further down are distinct operations. Their
        /// Actions differ only by the suffix ForAssociate, so a typo in a hand-written Action sends
        /// the call to the wrong one or to none.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.RefreshFolderResponse RefreshFolder(ZenreTix.Services87.Wcf.WcfEMailService.RefreshFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromTempResponse GetEMailFromTemp(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromTempRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateResponse Authenticate(ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateRequest request);

        /// <summary>
        /// GetEmailMessageIds and GetEmailsAsString spell Email with a lower-case m, while most
        /// neighbours use EMail. The published names keep these exact spellings, and dispatch
        /// matches Actions by exact case, so changing the spelling would change the Action that
        /// existing callers send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEmailMessageIdsResponse GetEmailMessageIds(ZenreTix.Services87.Wcf.WcfEMailService.GetEmailMessageIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEmailsAsStringResponse GetEmailsAsString(ZenreTix.Services87.Wcf.WcfEMailService.GetEmailsAsStringRequest request);

        /// <summary>
        /// DeleteExtended has its own request type. Whatever extra input it takes is carried in
        /// DeleteExtendedRequest, and the plain Delete operation stays unchanged on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.DeleteExtendedResponse DeleteExtended(ZenreTix.Services87.Wcf.WcfEMailService.DeleteExtendedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.RelayMessageResponse RelayMessage(ZenreTix.Services87.Wcf.WcfEMailService.RelayMessageRequest request);

        /// <summary>
        /// GetEMail sits among many GetEMail* lookups, such as FromId, FromTemp and FromDocumentId.
        /// Each one's Action is built from its full method name, so dropping a suffix points a
        /// client at a different operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailResponse GetEMail(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.MarkEmailsAsReadResponse MarkEmailsAsRead(ZenreTix.Services87.Wcf.WcfEMailService.MarkEmailsAsReadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.DeleteEmailsResponse DeleteEmails(ZenreTix.Services87.Wcf.WcfEMailService.DeleteEmailsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.MoveEmailsToTrashResponse MoveEmailsToTrash(ZenreTix.Services87.Wcf.WcfEMailService.MoveEmailsToTrashRequest request);

        /// <summary>
        /// Save, SaveToMailServer, SaveDraft, SaveEMail and SaveEmailToTmpDocument each have their
        /// own Action. The bare Save still resolves uniquely because EMail, the contract Name, is
        /// part of its Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SaveResponse Save(ZenreTix.Services87.Wcf.WcfEMailService.SaveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SaveToMailServerResponse SaveToMailServer(ZenreTix.Services87.Wcf.WcfEMailService.SaveToMailServerRequest request);

        /// <summary>
        /// Send is request-reply like every other operation here. The client gets SendResponse or a
        /// fault back instead of returning right after the message leaves.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SendResponse Send(ZenreTix.Services87.Wcf.WcfEMailService.SendRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateForwardEmailResponse CreateForwardEmail(ZenreTix.Services87.Wcf.WcfEMailService.CreateForwardEmailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.FindContactOrPersonByEmailNameResponse FindContactOrPersonByEmailName(ZenreTix.Services87.Wcf.WcfEMailService.FindContactOrPersonByEmailNameRequest request);

        /// <summary>
        /// FindContactOrPersonByEmailNameWithLimitRequest is a separate type from the request of
        /// the operation above. A field added to either one travels only with its own operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.FindContactOrPersonByEmailNameWithLimitResponse FindContactOrPersonByEmailNameWithLimit(ZenreTix.Services87.Wcf.WcfEMailService.FindContactOrPersonByEmailNameWithLimitRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.RefreshFolderForAssociateResponse RefreshFolderForAssociate(ZenreTix.Services87.Wcf.WcfEMailService.RefreshFolderForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetNewMailResponse GetNewMail(ZenreTix.Services87.Wcf.WcfEMailService.GetNewMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CacheFolderListResponse CacheFolderList(ZenreTix.Services87.Wcf.WcfEMailService.CacheFolderListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.MoveEmailsToFolderResponse MoveEmailsToFolder(ZenreTix.Services87.Wcf.WcfEMailService.MoveEmailsToFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetMailFromMessageIdResponse GetMailFromMessageId(ZenreTix.Services87.Wcf.WcfEMailService.GetMailFromMessageIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetMailFromInReplyToResponse GetMailFromInReplyTo(ZenreTix.Services87.Wcf.WcfEMailService.GetMailFromInReplyToRequest request);

        /// <summary>
        /// Sending and saving happen in one request-reply call at the contract level. No
        /// TransactionFlowAttribute is declared, so no client transaction flows into the call, and
        /// the implementation alone decides whether the two steps succeed together.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentResponse SendAndSaveEmailToTmpDocument(ZenreTix.Services87.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SaveEmailToTmpDocumentResponse SaveEmailToTmpDocument(ZenreTix.Services87.Wcf.WcfEMailService.SaveEmailToTmpDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SaveDraftResponse SaveDraft(ZenreTix.Services87.Wcf.WcfEMailService.SaveDraftRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SetRepliedAtResponse SetRepliedAt(ZenreTix.Services87.Wcf.WcfEMailService.SetRepliedAtRequest request);

        /// <summary>
        /// GetEMailFromDocumentIdWithoutAttachmentStream is a distinct operation from
        /// GetEMailFromDocumentId, with its own response type. Clients pick between the two
        /// variants by operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamResponse GetEMailFromDocumentIdWithoutAttachmentStream(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetAttachmentFromIdResponse GetAttachmentFromId(ZenreTix.Services87.Wcf.WcfEMailService.GetAttachmentFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetPreviewAttachmentFromIdResponse GetPreviewAttachmentFromId(ZenreTix.Services87.Wcf.WcfEMailService.GetPreviewAttachmentFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetPreviewAttachmentFromDocIdResponse GetPreviewAttachmentFromDocId(ZenreTix.Services87.Wcf.WcfEMailService.GetPreviewAttachmentFromDocIdRequest request);

        /// <summary>
        /// TestAuthenticate has its own Action and message types, separate from Authenticate.
        /// Changing the request of one does not affect callers of the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.TestAuthenticateResponse TestAuthenticate(ZenreTix.Services87.Wcf.WcfEMailService.TestAuthenticateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.ToggleSubscriptionResponse ToggleSubscription(ZenreTix.Services87.Wcf.WcfEMailService.ToggleSubscriptionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.HasNewMailResponse HasNewMail(ZenreTix.Services87.Wcf.WcfEMailService.HasNewMailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.LatestItemIdByFolderResponse LatestItemIdByFolder(ZenreTix.Services87.Wcf.WcfEMailService.LatestItemIdByFolderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.CreateInlineHtmlHeaderResponse CreateInlineHtmlHeader(ZenreTix.Services87.Wcf.WcfEMailService.CreateInlineHtmlHeaderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEmailAppointmentResponse GetEmailAppointment(ZenreTix.Services87.Wcf.WcfEMailService.GetEmailAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEmailAppointmentRecurrenceResponse GetEmailAppointmentRecurrence(ZenreTix.Services87.Wcf.WcfEMailService.GetEmailAppointmentRecurrenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetParticipantInfoFromEmailAddressResponse GetParticipantInfoFromEmailAddress(ZenreTix.Services87.Wcf.WcfEMailService.GetParticipantInfoFromEmailAddressRequest request);

        /// <summary>
        /// GetEmailDocumentAsMimeStream mixes Email and Stream in its name, but its signature is
        /// the same single-request, single-response shape as every other operation in this
        /// contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEmailDocumentAsMimeStreamResponse GetEmailDocumentAsMimeStream(ZenreTix.Services87.Wcf.WcfEMailService.GetEmailDocumentAsMimeStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailSOInfoResponse GetEMailSOInfo(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailSOInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAccountResponse GetEMailAccount(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAccountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressResponse GetEMailAccountFromEMailAddress(ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetCurrentAccountIdResponse GetCurrentAccountId(ZenreTix.Services87.Wcf.WcfEMailService.GetCurrentAccountIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetCurrentAccountResponse GetCurrentAccount(ZenreTix.Services87.Wcf.WcfEMailService.GetCurrentAccountRequest request);

        /// <summary>
        /// GetReadySyncEmailAccounts, SyncEmailAccount and SyncEmailAccounts are independent calls.
        /// Nothing in the contract requires the first to run before the other two.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.GetReadySyncEmailAccountsResponse GetReadySyncEmailAccounts(ZenreTix.Services87.Wcf.WcfEMailService.GetReadySyncEmailAccountsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SyncEmailAccountResponse SyncEmailAccount(ZenreTix.Services87.Wcf.WcfEMailService.SyncEmailAccountRequest request);

        /// <summary>
        /// A method added to this interface without OperationContractAttribute still compiles but
        /// is not exposed as an operation. Any class that implements the interface must also
        /// implement each method added here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfEMailService.SyncEmailAccountsResponse SyncEmailAccounts(ZenreTix.Services87.Wcf.WcfEMailService.SyncEmailAccountsRequest request);
    }
}
