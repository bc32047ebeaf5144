/*
 * Exposes the e-mail operations of IWcfEMailService by handing every incoming request to the
 * Execute helper inherited from SoWcfService, together with a lambda that receives an EMailAgent.
 * Each operation follows the same path: the request object comes in, Execute is given it and the
 * lambda, the lambda reads fields off the captured request, calls one agent method with them, and
 * wraps the agent's result in the matching response type. Operations whose agent method returns
 * nothing build an empty response after the call. The class keeps no fields of its own, so nothing
 * is shared between calls except what the base class and agent hold. Every type name is written
 * with the global:: qualifier, so lookup starts at the root namespace and a nearer namespace or
 * type named ZenreTix cannot shadow it.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfEMailService: each operation runs on the versioned EMailAgent.
    /// </summary>
    public class EMailService : SoWcfService<ZenreTix.Services87.EMailAgent>, IWcfEMailService
    {
        /// <summary>
        /// This operation and the other CreateDefault operations down to CreateDefaultEMailAccount
        /// read nothing from the request. The request is only passed to Execute, and the lambda
        /// calls a parameterless agent factory whose return value becomes Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAddressResponse CreateDefaultEMailAddress(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAddressRequest request)
        {
            // The method never creates or keeps an agent. It uses only the one Execute passes into
            // the lambda, so any per-call setup of the agent is the base class's concern and not
            // this method's.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAddressResponse { Response = agent.CreateDefaultEMailAddress() });
        }

        /// <summary>
        /// Like the other CreateDefault operations, this one returns whatever blank appointment
        /// object the agent produces. No request field influences it.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAppointmentResponse CreateDefaultEMailAppointment(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAppointmentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAppointmentResponse { Response = agent.CreateDefaultEMailAppointment() });
        }

        /// <summary>
        /// The default attachment comes straight from the agent. The request carries nothing this
        /// method uses beyond passing it to Execute.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAttachmentResponse CreateDefaultEMailAttachment(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAttachmentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAttachmentResponse { Response = agent.CreateDefaultEMailAttachment() });
        }

        /// <summary>
        /// This returns the plain connection info. The extended form has its own factory just
        /// below, because later operations take one kind or the other, not both.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoResponse CreateDefaultEMailConnectionInfo(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoResponse { Response = agent.CreateDefaultEMailConnectionInfo() });
        }

        /// <summary>
        /// The extended connection info produced here is the type read from
        /// request.ConnectionInfoExtended by Authenticate, GetEmailMessageIds, GetEmailsAsString,
        /// DeleteExtended and RelayMessage. Most other mail-server operations read
        /// request.ConnectionInfo instead.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedResponse CreateDefaultEMailConnectionInfoExtended(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedResponse { Response = agent.CreateDefaultEMailConnectionInfoExtended() });
        }

        /// <summary>
        /// The default custom header is whatever the agent's factory returns. This method adds no
        /// values of its own.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderResponse CreateDefaultEMailCustomHeader(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderResponse { Response = agent.CreateDefaultEMailCustomHeader() });
        }

        /// <summary>
        /// This returns a blank e-mail entity from the agent. SaveDraft later takes an entity
        /// through request.Entity.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailEntityResponse CreateDefaultEMailEntity(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailEntityResponse { Response = agent.CreateDefaultEMailEntity() });
        }

        /// <summary>
        /// This returns a default envelope. GetEMailEnvelopes returns envelopes for existing
        /// messages, while this one only creates a blank one.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeResponse CreateDefaultEMailEnvelope(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeResponse { Response = agent.CreateDefaultEMailEnvelope() });
        }

        /// <summary>
        /// This produces a blank folder object. It does not create a folder anywhere; CreateFolder
        /// does that through the agent.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailFolderResponse CreateDefaultEMailFolder(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailFolderRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailFolderResponse { Response = agent.CreateDefaultEMailFolder() });
        }

        /// <summary>
        /// This returns a default SOInfo object from the agent. GetEMailSOInfo fetches an existing
        /// one by id.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailSOInfoResponse CreateDefaultEMailSOInfo(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailSOInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailSOInfoResponse { Response = agent.CreateDefaultEMailSOInfo() });
        }

        /// <summary>
        /// This produces a blank account without saving it. SaveEMailAccount is the separate call
        /// that stores an account.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAccountResponse CreateDefaultEMailAccount(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAccountRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateDefaultEMailAccountResponse { Response = agent.CreateDefaultEMailAccount() });
        }

        /// <summary>
        /// Only request.EMailAccount is read. Response carries whatever the agent's
        /// SaveEMailAccount returns, so callers get the agent's view of the saved account, not the
        /// object they sent.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.SaveEMailAccountResponse SaveEMailAccount(global::ZenreTix.Services87.Wcf.WcfEMailService.SaveEMailAccountRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.SaveEMailAccountResponse { Response = agent.SaveEMailAccount(request.EMailAccount) });
        }

        /// <summary>
        /// The account is identified only by request.EMailAccountId.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteEMailAccountResponse DeleteEMailAccount(global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteEMailAccountRequest request)
        {
            // DeleteEMailAccount returns nothing, so the lambda is a statement block: it calls the
            // agent first, then builds an empty response with no Response value. If the agent call
            // throws, the return statement is never reached and no response object is built by
            // this lambda.
            return Execute(request, agent => { agent.DeleteEMailAccount(request.EMailAccountId); return new global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteEMailAccountResponse(); });
        }

        /// <summary>
        /// Both this operation and GetPersonsFromEmailAddress read only request.EmailAddress. They
        /// differ only in which agent lookup runs and so in the type placed in Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressResponse GetPersonEntitiesFromEmailAddress(global::ZenreTix.Services87.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressResponse { Response = agent.GetPersonEntitiesFromEmailAddress(request.EmailAddress) });
        }

        /// <summary>
        /// This is the same input as GetPersonEntitiesFromEmailAddress, but it calls the agent's
        /// GetPersonsFromEmailAddress.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetPersonsFromEmailAddressResponse GetPersonsFromEmailAddress(global::ZenreTix.Services87.Wcf.WcfEMailService.GetPersonsFromEmailAddressRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetPersonsFromEmailAddressResponse { Response = agent.GetPersonsFromEmailAddress(request.EmailAddress) });
        }

        /// <summary>
        /// request.MailDomain goes to the agent unchanged. Any parsing or trimming of the domain
        /// happens in the agent, not here.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.HasMXRecordResponse HasMXRecord(global::ZenreTix.Services87.Wcf.WcfEMailService.HasMXRecordRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.HasMXRecordResponse { Response = agent.HasMXRecord(request.MailDomain) });
        }

        /// <summary>
        /// Five request fields are passed by position in this order: ConnectionInfo,
        /// MessageServerId, LookupAddresses, Flags and IncludeAttachments.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromIdResponse GetEMailFromId(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromIdRequest request)
        {
            // The arguments must stay in the agent's parameter order. Swapping two fields of the
            // same type would still compile but send wrong values.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromIdResponse { Response = agent.GetEMailFromId(request.ConnectionInfo, request.MessageServerId, request.LookupAddresses, request.Flags, request.IncludeAttachments) });
        }

        /// <summary>
        /// Two connection infos travel together here: one for sending and one for the sent-items
        /// store.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.SendEMailsResponse SendEMails(global::ZenreTix.Services87.Wcf.WcfEMailService.SendEMailsRequest request)
        {
            // The order is outgoing connection, then the e-mails, then the sent-items connection.
            // It must match the agent's signature because both connection arguments are
            // positional.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.SendEMailsResponse { Response = agent.SendEMails(request.OutgoingConnectionInfo, request.Emails, request.SentItemsConnectionInfo) });
        }

        /// <summary>
        /// This saves a single request.Email against request.ConnectionInfo. It differs from Save
        /// further down, which takes only the e-mail.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.SaveEMailResponse SaveEMail(global::ZenreTix.Services87.Wcf.WcfEMailService.SaveEMailRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.SaveEMailResponse { Response = agent.SaveEMail(request.ConnectionInfo, request.Email) });
        }

        /// <summary>
        /// This is incoming-side authentication using the plain ConnectionInfo. Response holds the
        /// agent's result.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateIncomingResponse AuthenticateIncoming(global::ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateIncomingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateIncomingResponse { Response = agent.AuthenticateIncoming(request.ConnectionInfo) });
        }

        /// <summary>
        /// This is the outgoing counterpart of AuthenticateIncoming and has the same shape and
        /// argument.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateOutgoingResponse AuthenticateOutgoing(global::ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateOutgoingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateOutgoingResponse { Response = agent.AuthenticateOutgoing(request.ConnectionInfo) });
        }

        /// <summary>
        /// request.IncludeItemCount is a second argument, so the agent decides from it whether the
        /// returned folders carry counts.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetFolderListResponse GetFolderList(global::ZenreTix.Services87.Wcf.WcfEMailService.GetFolderListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetFolderListResponse { Response = agent.GetFolderList(request.ConnectionInfo, request.IncludeItemCount) });
        }

        /// <summary>
        /// An attachment is found by three values: the connection, the message's server id and the
        /// attachment id.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetAttachmentResponse GetAttachment(global::ZenreTix.Services87.Wcf.WcfEMailService.GetAttachmentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetAttachmentResponse { Response = agent.GetAttachment(request.ConnectionInfo, request.MessageServerId, request.AttachmentId) });
        }

        /// <summary>
        /// This marks messages by their server ids over a connection. MarkEmailsAsRead below works
        /// from stored ids without a connection.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.MarkAsReadResponse MarkAsRead(global::ZenreTix.Services87.Wcf.WcfEMailService.MarkAsReadRequest request)
        {
            // request.Read is forwarded as it stands, so the same operation both marks and
            // unmarks. The empty response gives no per-message result.
            return Execute(request, agent => { agent.MarkAsRead(request.ConnectionInfo, request.MessageServerIds, request.Read); return new global::ZenreTix.Services87.Wcf.WcfEMailService.MarkAsReadResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetFolderEMailCountResponse GetFolderEMailCount(global::ZenreTix.Services87.Wcf.WcfEMailService.GetFolderEMailCountRequest request)
        {
            // request.OnlyUnread is forwarded to the agent, which decides what number the count
            // holds.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetFolderEMailCountResponse { Response = agent.GetFolderEMailCount(request.ConnectionInfo, request.OnlyUnread) });
        }

        /// <summary>
        /// Delete, EmptyFolder and DeleteEmails each forward a MoveToFolder request field. What
        /// that value does is up to the agent.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteResponse Delete(global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteRequest request)
        {
            // The messages are named by request.MessageServerIds and the connection. No result is
            // returned, only an empty response.
            return Execute(request, agent => { agent.Delete(request.ConnectionInfo, request.MessageServerIds, request.MoveToFolder); return new global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteResponse(); });
        }

        /// <summary>
        /// The ids come before the target folder here, which is the reverse of MoveEmailsToFolder
        /// further down.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.MoveToFolderResponse MoveToFolder(global::ZenreTix.Services87.Wcf.WcfEMailService.MoveToFolderRequest request)
        {
            // MoveToFolder returns nothing from the agent, so the lambda returns a fresh empty
            // response after the call.
            return Execute(request, agent => { agent.MoveToFolder(request.ConnectionInfo, request.MessageServerIds, request.TargetFolder); return new global::ZenreTix.Services87.Wcf.WcfEMailService.MoveToFolderResponse(); });
        }

        /// <summary>
        /// This takes no message ids, only the connection and MoveToFolder, so the agent acts on
        /// whatever folder the connection identifies.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.EmptyFolderResponse EmptyFolder(global::ZenreTix.Services87.Wcf.WcfEMailService.EmptyFolderRequest request)
        {
            return Execute(request, agent => { agent.EmptyFolder(request.ConnectionInfo, request.MoveToFolder); return new global::ZenreTix.Services87.Wcf.WcfEMailService.EmptyFolderResponse(); });
        }

        /// <summary>
        /// This is one of only two operations whose agent result is not placed in Response
        /// directly.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAsStreamResponse GetEMailAsStream(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAsStreamRequest request)
        {
            // The agent's stream result goes through TypeConversion.ConvertToSerializableType
            // first, and Response holds what that helper returns. request.StripAttachments is
            // forwarded to the agent.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAsStreamResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetEMailAsStream(request.ConnectionInfo, request.MessageServerId, request.StripAttachments)) });
        }

        /// <summary>
        /// This is a single-argument lookup on request.Address.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.FindAddressResponse FindAddress(global::ZenreTix.Services87.Wcf.WcfEMailService.FindAddressRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.FindAddressResponse { Response = agent.FindAddress(request.Address) });
        }

        /// <summary>
        /// This e-mail is found by request.DocumentId and not by a mail-server id, so no connection
        /// info is passed.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentIdResponse GetEMailFromDocumentId(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentIdResponse { Response = agent.GetEMailFromDocumentId(request.DocumentId) });
        }

        /// <summary>
        /// The e-mail id, the attachment ids and the IncludeAttachments flag are forwarded in that
        /// order.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromAttachmentIdResponse GetEMailFromAttachmentId(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromAttachmentIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromAttachmentIdResponse { Response = agent.GetEMailFromAttachmentId(request.EmailId, request.AttachmentIds, request.IncludeAttachments) });
        }

        /// <summary>
        /// This has the same shape as GetEMailFromAttachmentId, but the first argument is
        /// request.DocId, so the e-mail is found through a document.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentAttachmentIdResponse GetEMailFromDocumentAttachmentId(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentAttachmentIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentAttachmentIdResponse { Response = agent.GetEMailFromDocumentAttachmentId(request.DocId, request.AttachmentIds, request.IncludeAttachments) });
        }

        /// <summary>
        /// This returns envelopes for the listed server ids, read over the given connection.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailEnvelopesResponse GetEMailEnvelopes(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailEnvelopesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailEnvelopesResponse { Response = agent.GetEMailEnvelopes(request.ConnectionInfo, request.MessageServerIds) });
        }

        /// <summary>
        /// The folders in request.Folders are passed with the connection. No result comes back.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.SetSubscriptionResponse SetSubscription(global::ZenreTix.Services87.Wcf.WcfEMailService.SetSubscriptionRequest request)
        {
            return Execute(request, agent => { agent.SetSubscription(request.ConnectionInfo, request.Folders); return new global::ZenreTix.Services87.Wcf.WcfEMailService.SetSubscriptionResponse(); });
        }

        /// <summary>
        /// Only request.ConnectionInfo is passed, so everything the agent needs to create the
        /// folder must come from that object.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateFolderResponse CreateFolder(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateFolderRequest request)
        {
            // This is a void agent call followed by an empty response, the same pattern as the
            // other operations with no result.
            return Execute(request, agent => { agent.CreateFolder(request.ConnectionInfo); return new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateFolderResponse(); });
        }

        /// <summary>
        /// Like CreateFolder, this reads nothing but the connection info from the request.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteFolderResponse DeleteFolder(global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteFolderRequest request)
        {
            return Execute(request, agent => { agent.DeleteFolder(request.ConnectionInfo); return new global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteFolderResponse(); });
        }

        /// <summary>
        /// This builds an e-mail from request.DocumentEntity, and Response holds the agent's
        /// result.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateEMailFromDocumentEntityResponse CreateEMailFromDocumentEntity(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateEMailFromDocumentEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateEMailFromDocumentEntityResponse { Response = agent.CreateEMailFromDocumentEntity(request.DocumentEntity) });
        }

        /// <summary>
        /// request.MimeMessage is handed over as received. Any parsing of it is the agent's work.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateEMailFromMimeMessageResponse CreateEMailFromMimeMessage(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateEMailFromMimeMessageRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateEMailFromMimeMessageResponse { Response = agent.CreateEMailFromMimeMessage(request.MimeMessage) });
        }

        /// <summary>
        /// This reads info for the folders in request.Folders over the connection.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetFolderInfoResponse GetFolderInfo(global::ZenreTix.Services87.Wcf.WcfEMailService.GetFolderInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetFolderInfoResponse { Response = agent.GetFolderInfo(request.ConnectionInfo, request.Folders) });
        }

        /// <summary>
        /// This reads only the connection, so any folder choice must come from the connection info.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetFolderHasNewEMailResponse GetFolderHasNewEMail(global::ZenreTix.Services87.Wcf.WcfEMailService.GetFolderHasNewEMailRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetFolderHasNewEMailResponse { Response = agent.GetFolderHasNewEMail(request.ConnectionInfo) });
        }

        /// <summary>
        /// This collects addresses for the ids in request.EmailIds in one call.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAddressesResponse GetEMailAddresses(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAddressesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAddressesResponse { Response = agent.GetEMailAddresses(request.EmailIds) });
        }

        /// <summary>
        /// This has the same inputs as GetFolderInfo but calls the agent's refresh.
        /// RefreshFolderForAssociate below takes folders without a connection.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.RefreshFolderResponse RefreshFolder(global::ZenreTix.Services87.Wcf.WcfEMailService.RefreshFolderRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.RefreshFolderResponse { Response = agent.RefreshFolder(request.ConnectionInfo, request.Folders) });
        }

        /// <summary>
        /// The e-mail is read by request.FileName alone.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromTempResponse GetEMailFromTemp(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromTempRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromTempResponse { Response = agent.GetEMailFromTemp(request.FileName) });
        }

        /// <summary>
        /// This authenticates with ConnectionInfoExtended, unlike the incoming and outgoing checks
        /// above, which use ConnectionInfo.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateResponse Authenticate(global::ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.AuthenticateResponse { Response = agent.Authenticate(request.ConnectionInfoExtended) });
        }

        /// <summary>
        /// This lists message ids over an extended connection. GetEmailsAsString and DeleteExtended
        /// then take such ids in request.MessageIds.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailMessageIdsResponse GetEmailMessageIds(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailMessageIdsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailMessageIdsResponse { Response = agent.GetEmailMessageIds(request.ConnectionInfoExtended) });
        }

        /// <summary>
        /// This returns the messages named in request.MessageIds as strings, fetched over the
        /// extended connection.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailsAsStringResponse GetEmailsAsString(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailsAsStringRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailsAsStringResponse { Response = agent.GetEmailsAsString(request.ConnectionInfoExtended, request.MessageIds) });
        }

        /// <summary>
        /// This is deletion by message id over an extended connection. No MoveToFolder value is
        /// passed here, unlike Delete.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteExtendedResponse DeleteExtended(global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteExtendedRequest request)
        {
            return Execute(request, agent => { agent.DeleteExtended(request.ConnectionInfoExtended, request.MessageIds); return new global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteExtendedResponse(); });
        }

        /// <summary>
        /// The raw message in request.Rfc822 and the envelope sender and recipients are forwarded
        /// separately.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.RelayMessageResponse RelayMessage(global::ZenreTix.Services87.Wcf.WcfEMailService.RelayMessageRequest request)
        {
            // From and Recipients reach the agent as given and are not taken from the raw message
            // here. The empty response carries no delivery result.
            return Execute(request, agent => { agent.RelayMessage(request.ConnectionInfoExtended, request.Rfc822, request.From, request.Recipients); return new global::ZenreTix.Services87.Wcf.WcfEMailService.RelayMessageResponse(); });
        }

        /// <summary>
        /// From here on, most operations name mail by stored ids without any connection info,
        /// unlike the mail-server operations above.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailResponse GetEMail(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailRequest request)
        {
            // This reads an e-mail by request.Id, and IncludeAttachments is forwarded to the
            // agent.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailResponse { Response = agent.GetEMail(request.Id, request.IncludeAttachments) });
        }

        /// <summary>
        /// This is the id-based counterpart of MarkAsRead, and request.Read is forwarded unchanged.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.MarkEmailsAsReadResponse MarkEmailsAsRead(global::ZenreTix.Services87.Wcf.WcfEMailService.MarkEmailsAsReadRequest request)
        {
            // There is no per-id result, only an empty response once the agent call returns.
            return Execute(request, agent => { agent.MarkEmailsAsRead(request.Ids, request.Read); return new global::ZenreTix.Services87.Wcf.WcfEMailService.MarkEmailsAsReadResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteEmailsResponse DeleteEmails(global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteEmailsRequest request)
        {
            // request.MoveToFolder is forwarded with the ids, as in Delete.
            return Execute(request, agent => { agent.DeleteEmails(request.Ids, request.MoveToFolder); return new global::ZenreTix.Services87.Wcf.WcfEMailService.DeleteEmailsResponse(); });
        }

        /// <summary>
        /// This takes only request.Ids, with no target folder.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.MoveEmailsToTrashResponse MoveEmailsToTrash(global::ZenreTix.Services87.Wcf.WcfEMailService.MoveEmailsToTrashRequest request)
        {
            return Execute(request, agent => { agent.MoveEmailsToTrash(request.Ids); return new global::ZenreTix.Services87.Wcf.WcfEMailService.MoveEmailsToTrashResponse(); });
        }

        /// <summary>
        /// Save takes only the e-mail, while SaveEMail above also takes a connection. Response
        /// holds the agent's return value.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.SaveResponse Save(global::ZenreTix.Services87.Wcf.WcfEMailService.SaveRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.SaveResponse { Response = agent.Save(request.Email) });
        }

        /// <summary>
        /// This has the same single input as Save but calls the agent's SaveToMailServer.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.SaveToMailServerResponse SaveToMailServer(global::ZenreTix.Services87.Wcf.WcfEMailService.SaveToMailServerRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.SaveToMailServerResponse { Response = agent.SaveToMailServer(request.Email) });
        }

        /// <summary>
        /// This sends request.Emails with no connection info, unlike SendEMails.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.SendResponse Send(global::ZenreTix.Services87.Wcf.WcfEMailService.SendRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.SendResponse { Response = agent.Send(request.Emails) });
        }

        /// <summary>
        /// This builds a forward from request.Email.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateForwardEmailResponse CreateForwardEmail(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateForwardEmailRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateForwardEmailResponse { Response = agent.CreateForwardEmail(request.Email) });
        }

        /// <summary>
        /// The name and e-mail address are passed as two separate arguments, name first.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.FindContactOrPersonByEmailNameResponse FindContactOrPersonByEmailName(global::ZenreTix.Services87.Wcf.WcfEMailService.FindContactOrPersonByEmailNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.FindContactOrPersonByEmailNameResponse { Response = agent.FindContactOrPersonByEmailName(request.Name, request.EmailAddress) });
        }

        /// <summary>
        /// Two separate limits are forwarded after name and address: NumberOfContacts and then
        /// NumberOfPersons.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.FindContactOrPersonByEmailNameWithLimitResponse FindContactOrPersonByEmailNameWithLimit(global::ZenreTix.Services87.Wcf.WcfEMailService.FindContactOrPersonByEmailNameWithLimitRequest request)
        {
            // Both limits are positional, so their order must match the agent's parameters.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.FindContactOrPersonByEmailNameWithLimitResponse { Response = agent.FindContactOrPersonByEmailNameWithLimit(request.Name, request.EmailAddress, request.NumberOfContacts, request.NumberOfPersons) });
        }

        /// <summary>
        /// This refreshes request.Folders without a connection, unlike RefreshFolder.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.RefreshFolderForAssociateResponse RefreshFolderForAssociate(global::ZenreTix.Services87.Wcf.WcfEMailService.RefreshFolderForAssociateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.RefreshFolderForAssociateResponse { Response = agent.RefreshFolderForAssociate(request.Folders) });
        }

        /// <summary>
        /// request.Folders is the only input.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetNewMailResponse GetNewMail(global::ZenreTix.Services87.Wcf.WcfEMailService.GetNewMailRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetNewMailResponse { Response = agent.GetNewMail(request.Folders) });
        }

        /// <summary>
        /// This reads nothing from the request, and Response holds the agent's result.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.CacheFolderListResponse CacheFolderList(global::ZenreTix.Services87.Wcf.WcfEMailService.CacheFolderListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CacheFolderListResponse { Response = agent.CacheFolderList() });
        }

        /// <summary>
        /// The folder id comes before the item ids, the reverse of MoveToFolder.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.MoveEmailsToFolderResponse MoveEmailsToFolder(global::ZenreTix.Services87.Wcf.WcfEMailService.MoveEmailsToFolderRequest request)
        {
            // This is a void agent call, and an empty response follows.
            return Execute(request, agent => { agent.MoveEmailsToFolder(request.FolderId, request.EmailItemIds); return new global::ZenreTix.Services87.Wcf.WcfEMailService.MoveEmailsToFolderResponse(); });
        }

        /// <summary>
        /// This looks up mail by request.MessageId.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetMailFromMessageIdResponse GetMailFromMessageId(global::ZenreTix.Services87.Wcf.WcfEMailService.GetMailFromMessageIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetMailFromMessageIdResponse { Response = agent.GetMailFromMessageId(request.MessageId) });
        }

        /// <summary>
        /// This reads the same request.MessageId field as GetMailFromMessageId but calls the
        /// agent's GetMailFromInReplyTo.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetMailFromInReplyToResponse GetMailFromInReplyTo(global::ZenreTix.Services87.Wcf.WcfEMailService.GetMailFromInReplyToRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetMailFromInReplyToResponse { Response = agent.GetMailFromInReplyTo(request.MessageId) });
        }

        /// <summary>
        /// Only Email and StripAttachments are passed; no folder id is given here, unlike
        /// SaveEmailToTmpDocument.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentResponse SendAndSaveEmailToTmpDocument(global::ZenreTix.Services87.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentResponse { Response = agent.SendAndSaveEmailToTmpDocument(request.Email, request.StripAttachments) });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.SaveEmailToTmpDocumentResponse SaveEmailToTmpDocument(global::ZenreTix.Services87.Wcf.WcfEMailService.SaveEmailToTmpDocumentRequest request)
        {
            // The argument order is Email, FolderId, StripAttachments.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.SaveEmailToTmpDocumentResponse { Response = agent.SaveEmailToTmpDocument(request.Email, request.FolderId, request.StripAttachments) });
        }

        /// <summary>
        /// The draft is read from request.Entity, not request.Email.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.SaveDraftResponse SaveDraft(global::ZenreTix.Services87.Wcf.WcfEMailService.SaveDraftRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.SaveDraftResponse { Response = agent.SaveDraft(request.Entity) });
        }

        /// <summary>
        /// This takes only a message id and returns an empty response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.SetRepliedAtResponse SetRepliedAt(global::ZenreTix.Services87.Wcf.WcfEMailService.SetRepliedAtRequest request)
        {
            return Execute(request, agent => { agent.SetRepliedAt(request.MessageId); return new global::ZenreTix.Services87.Wcf.WcfEMailService.SetRepliedAtResponse(); });
        }

        /// <summary>
        /// The document id is the only input, and Response holds the agent's result.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamResponse GetEMailFromDocumentIdWithoutAttachmentStream(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamResponse { Response = agent.GetEMailFromDocumentIdWithoutAttachmentStream(request.DocumentId) });
        }

        /// <summary>
        /// The attachment is named by a mail item id and an attachment id, with no connection.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetAttachmentFromIdResponse GetAttachmentFromId(global::ZenreTix.Services87.Wcf.WcfEMailService.GetAttachmentFromIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetAttachmentFromIdResponse { Response = agent.GetAttachmentFromId(request.MailItemId, request.AttachmentId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetPreviewAttachmentFromIdResponse GetPreviewAttachmentFromId(global::ZenreTix.Services87.Wcf.WcfEMailService.GetPreviewAttachmentFromIdRequest request)
        {
            // Four values are forwarded in order: item id, attachment id, type and filename.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetPreviewAttachmentFromIdResponse { Response = agent.GetPreviewAttachmentFromId(request.MailItemId, request.AttachmentId, request.AttachmentType, request.AttachmentFilename) });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetPreviewAttachmentFromDocIdResponse GetPreviewAttachmentFromDocId(global::ZenreTix.Services87.Wcf.WcfEMailService.GetPreviewAttachmentFromDocIdRequest request)
        {
            // This has the same purpose as the preview above, but it is keyed by document id and
            // takes no type or filename.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetPreviewAttachmentFromDocIdResponse { Response = agent.GetPreviewAttachmentFromDocId(request.DocId, request.AttachmentId) });
        }

        /// <summary>
        /// This has no request input, and the agent's result goes straight into Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.TestAuthenticateResponse TestAuthenticate(global::ZenreTix.Services87.Wcf.WcfEMailService.TestAuthenticateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.TestAuthenticateResponse { Response = agent.TestAuthenticate() });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.ToggleSubscriptionResponse ToggleSubscription(global::ZenreTix.Services87.Wcf.WcfEMailService.ToggleSubscriptionRequest request)
        {
            // request.SubscriptionStatus is forwarded with the folder id, and there is no result.
            return Execute(request, agent => { agent.ToggleSubscription(request.FolderId, request.SubscriptionStatus); return new global::ZenreTix.Services87.Wcf.WcfEMailService.ToggleSubscriptionResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.HasNewMailResponse HasNewMail(global::ZenreTix.Services87.Wcf.WcfEMailService.HasNewMailRequest request)
        {
            // The mail item id and folder id are both passed, item first.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.HasNewMailResponse { Response = agent.HasNewMail(request.MailItemId, request.FolderId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.LatestItemIdByFolderResponse LatestItemIdByFolder(global::ZenreTix.Services87.Wcf.WcfEMailService.LatestItemIdByFolderRequest request)
        {
            // This reads request.FolderId only.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.LatestItemIdByFolderResponse { Response = agent.LatestItemIdByFolder(request.FolderId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.CreateInlineHtmlHeaderResponse CreateInlineHtmlHeader(global::ZenreTix.Services87.Wcf.WcfEMailService.CreateInlineHtmlHeaderRequest request)
        {
            // This builds the header from request.Email, and Response holds the agent's result.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.CreateInlineHtmlHeaderResponse { Response = agent.CreateInlineHtmlHeader(request.Email) });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailAppointmentResponse GetEmailAppointment(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailAppointmentRequest request)
        {
            // The appointment is read by request.MailItemId.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailAppointmentResponse { Response = agent.GetEmailAppointment(request.MailItemId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailAppointmentRecurrenceResponse GetEmailAppointmentRecurrence(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailAppointmentRecurrenceRequest request)
        {
            // This uses the same id as GetEmailAppointment but returns the recurrence.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailAppointmentRecurrenceResponse { Response = agent.GetEmailAppointmentRecurrence(request.MailItemId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetParticipantInfoFromEmailAddressResponse GetParticipantInfoFromEmailAddress(global::ZenreTix.Services87.Wcf.WcfEMailService.GetParticipantInfoFromEmailAddressRequest request)
        {
            // The address is passed first, then the appointment id.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetParticipantInfoFromEmailAddressResponse { Response = agent.GetParticipantInfoFromEmailAddress(request.EmailAddress, request.AppointmentId) });
        }

        /// <summary>
        /// This is the second operation whose result passes through a conversion helper before it
        /// reaches Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailDocumentAsMimeStreamResponse GetEmailDocumentAsMimeStream(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailDocumentAsMimeStreamRequest request)
        {
            // The agent's MIME stream for request.DocumentId goes through
            // ConvertToSerializableType, and Response holds what that helper returns.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEmailDocumentAsMimeStreamResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetEmailDocumentAsMimeStream(request.DocumentId)) });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailSOInfoResponse GetEMailSOInfo(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailSOInfoRequest request)
        {
            // This reads by request.EMailSOInfoId only.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailSOInfoResponse { Response = agent.GetEMailSOInfo(request.EMailSOInfoId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAccountResponse GetEMailAccount(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAccountRequest request)
        {
            // This reads by request.EMailAccountId, the same id field that DeleteEMailAccount
            // uses.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAccountResponse { Response = agent.GetEMailAccount(request.EMailAccountId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressResponse GetEMailAccountFromEMailAddress(global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressRequest request)
        {
            // The account is looked up by request.FromAddress.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressResponse { Response = agent.GetEMailAccountFromEMailAddress(request.FromAddress) });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetCurrentAccountIdResponse GetCurrentAccountId(global::ZenreTix.Services87.Wcf.WcfEMailService.GetCurrentAccountIdRequest request)
        {
            // GetCurrentAccountId and GetCurrentAccount read nothing from the request. Which
            // account counts as current is decided by the agent.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetCurrentAccountIdResponse { Response = agent.GetCurrentAccountId() });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetCurrentAccountResponse GetCurrentAccount(global::ZenreTix.Services87.Wcf.WcfEMailService.GetCurrentAccountRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetCurrentAccountResponse { Response = agent.GetCurrentAccount() });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.GetReadySyncEmailAccountsResponse GetReadySyncEmailAccounts(global::ZenreTix.Services87.Wcf.WcfEMailService.GetReadySyncEmailAccountsRequest request)
        {
            // This takes no input, and the agent's list goes into Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfEMailService.GetReadySyncEmailAccountsResponse { Response = agent.GetReadySyncEmailAccounts() });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.SyncEmailAccountResponse SyncEmailAccount(global::ZenreTix.Services87.Wcf.WcfEMailService.SyncEmailAccountRequest request)
        {
            // A single request.SyncUserAccount is synced, and the response is empty.
            return Execute(request, agent => { agent.SyncEmailAccount(request.SyncUserAccount); return new global::ZenreTix.Services87.Wcf.WcfEMailService.SyncEmailAccountResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfEMailService.SyncEmailAccountsResponse SyncEmailAccounts(global::ZenreTix.Services87.Wcf.WcfEMailService.SyncEmailAccountsRequest request)
        {
            // This is the plural form: request.SyncUserAccounts goes to the agent in one call,
            // with no result per account.
            return Execute(request, agent => { agent.SyncEmailAccounts(request.SyncUserAccounts); return new global::ZenreTix.Services87.Wcf.WcfEMailService.SyncEmailAccountsResponse(); });
        }
    }
}
