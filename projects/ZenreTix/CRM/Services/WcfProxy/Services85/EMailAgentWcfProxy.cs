/*
 * Forwards every IEMailAgent operation to a WCF e-mail service through the Execute helper
 * inherited from SoWcfClient, and converts values between the local model types and the Services85
 * wire types on the way. Each method follows the same steps. Local arguments pass through a
 * converter's ToServices85 inside a lambda that fills a typed request. A second lambda hands that
 * request to the matching service operation. The Response of the returned object is then either
 * returned as-is (bool, int, string and string or int arrays) or mapped back with FromServices85.
 * The class declares no fields, so nothing in it ties one call to another, and the methods can be
 * called in any order.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Converters;
using System;
namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute pairs this proxy with the IEMailAgent interface and the Services85 version.
    /// The class must implement every IEMailAgent member, because it declares that interface.
    /// </summary>
    [AgentRemoteAttribute(typeof (IEMailAgent), ServiceAgentVersion.Services85)]
    public class EMailAgentWcfProxy : SoWcfClient<IWcfEMailService>,
                                   IEMailAgent
    {
        /// <summary>
        /// Pattern shared by every CreateDefault method: the populate lambda sets nothing, the
        /// service builds the default object, and the matching converter's FromServices85 turns the
        /// wire object into the local type.
        /// </summary>
        public EMailAddress CreateDefaultEMailAddress()
        {
            // Execute's generic arguments name the request and response types, and Response is
            // read from what it returns. Nothing here catches exceptions, so any failure in
            // Execute or in the conversion propagates to the caller.
            return EMailAddressConverter.FromServices85(Execute<WcfEMailService.CreateDefaultEMailAddressRequest,
                             WcfEMailService.CreateDefaultEMailAddressResponse>(request =>
                                {
                                   // no parameters
                                }, (service, request) => service.CreateDefaultEMailAddress(request)).Response);
        }

        /// <summary>
        /// Default attachment, returned as the same local EMailAttachment type that GetAttachment
        /// and GetAttachmentFromId return.
        /// </summary>
        public EMailAttachment CreateDefaultEMailAttachment()
        {
            return EMailAttachmentConverter.FromServices85(Execute<WcfEMailService.CreateDefaultEMailAttachmentRequest,
                             WcfEMailService.CreateDefaultEMailAttachmentResponse>(request =>
                                {
                                   // no parameters
                                }, (service, request) => service.CreateDefaultEMailAttachment(request)).Response);
        }

        /// <summary>
        /// Default plain connection info. It is the type that most mail-server operations below
        /// take as their first argument, always sent through
        /// EMailConnectionInfoConverter.ToServices85.
        /// </summary>
        public EMailConnectionInfo CreateDefaultEMailConnectionInfo()
        {
            return EMailConnectionInfoConverter.FromServices85(Execute<WcfEMailService.CreateDefaultEMailConnectionInfoRequest,
                             WcfEMailService.CreateDefaultEMailConnectionInfoResponse>(request =>
                                {
                                   // no parameters
                                }, (service, request) => service.CreateDefaultEMailConnectionInfo(request)).Response);
        }

        /// <summary>
        /// Default extended connection info. It is the type taken by Authenticate,
        /// GetEmailMessageIds, GetEmailsAsString, DeleteExtended and RelayMessage, which use
        /// EMailConnectionInfoExtendedConverter instead.
        /// </summary>
        public EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended()
        {
            return EMailConnectionInfoExtendedConverter.FromServices85(Execute<WcfEMailService.CreateDefaultEMailConnectionInfoExtendedRequest,
                             WcfEMailService.CreateDefaultEMailConnectionInfoExtendedResponse>(request =>
                                {
                                   // no parameters
                                }, (service, request) => service.CreateDefaultEMailConnectionInfoExtended(request)).Response);
        }

        /// <summary>
        /// Default custom header. No other method in this class takes or returns EMailCustomHeader
        /// directly.
        /// </summary>
        public EMailCustomHeader CreateDefaultEMailCustomHeader()
        {
            return EMailCustomHeaderConverter.FromServices85(Execute<WcfEMailService.CreateDefaultEMailCustomHeaderRequest,
                             WcfEMailService.CreateDefaultEMailCustomHeaderResponse>(request =>
                                {
                                   // no parameters
                                }, (service, request) => service.CreateDefaultEMailCustomHeader(request)).Response);
        }

        /// <summary>
        /// Default e-mail entity. It has the same local type that Save, SaveDraft, Send and the
        /// other entity-based calls below convert with EMailEntityConverter.
        /// </summary>
        public EMailEntity CreateDefaultEMailEntity()
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.CreateDefaultEMailEntityRequest,
                             WcfEMailService.CreateDefaultEMailEntityResponse>(request =>
                                {
                                   // no parameters
                                }, (service, request) => service.CreateDefaultEMailEntity(request)).Response);
        }

        /// <summary>
        /// Default envelope. This is the element type of the arrays returned by GetEMailEnvelopes
        /// and GetNewMail.
        /// </summary>
        public EMailEnvelope CreateDefaultEMailEnvelope()
        {
            return EMailEnvelopeConverter.FromServices85(Execute<WcfEMailService.CreateDefaultEMailEnvelopeRequest,
                             WcfEMailService.CreateDefaultEMailEnvelopeResponse>(request =>
                                {
                                   // no parameters
                                }, (service, request) => service.CreateDefaultEMailEnvelope(request)).Response);
        }

        /// <summary>
        /// Default folder. EMailFolder is the type sent by SetSubscription and returned by
        /// GetFolderInfo and CacheFolderList.
        /// </summary>
        public EMailFolder CreateDefaultEMailFolder()
        {
            return EMailFolderConverter.FromServices85(Execute<WcfEMailService.CreateDefaultEMailFolderRequest,
                             WcfEMailService.CreateDefaultEMailFolderResponse>(request =>
                                {
                                   // no parameters
                                }, (service, request) => service.CreateDefaultEMailFolder(request)).Response);
        }

        /// <summary>
        /// Default EMailSOInfo. GetEMailSOInfo returns the same local type for a stored id.
        /// </summary>
        public EMailSOInfo CreateDefaultEMailSOInfo()
        {
            return EMailSOInfoConverter.FromServices85(Execute<WcfEMailService.CreateDefaultEMailSOInfoRequest,
                             WcfEMailService.CreateDefaultEMailSOInfoResponse>(request =>
                                {
                                    // no parameters
                                }, (service, request) => service.CreateDefaultEMailSOInfo(request)).Response);
        }

        /// <summary>
        /// Default account. A caller can fill it in and hand it to SaveEMailAccount, which accepts
        /// the same local EMailAccount type.
        /// </summary>
        public EMailAccount CreateDefaultEMailAccount()
        {
            return EMailAccountConverter.FromServices85(Execute<WcfEMailService.CreateDefaultEMailAccountRequest,
                             WcfEMailService.CreateDefaultEMailAccountResponse>(request =>
                                {
                                // no parameters
                                }, (service, request) => service.CreateDefaultEMailAccount(request)).Response);
        }

        /// <summary>
        /// Use the returned account rather than the argument. The result is built by FromServices85
        /// from the service's Response, so values the service sets appear only on it.
        /// </summary>
        public EMailAccount SaveEMailAccount(EMailAccount eMailAccount)
        {
            return EMailAccountConverter.FromServices85(Execute<WcfEMailService.SaveEMailAccountRequest,
                             WcfEMailService.SaveEMailAccountResponse>(request =>
                                {
                                // The conversion sits inside the populate lambda, so it runs only
                                // when Execute invokes that lambda, not when this method is
                                // entered.
                                request.EMailAccount = EMailAccountConverter.ToServices85(eMailAccount);
                                }, (service, request) => service.SaveEMailAccount(request)).Response);
        }

        /// <summary>
        /// The object returned by Execute is discarded, so a caller learns of success only by the
        /// absence of an exception.
        /// </summary>
        public void DeleteEMailAccount(int eMailAccountId)
        {
            Execute<WcfEMailService.DeleteEMailAccountRequest,
                     WcfEMailService.DeleteEMailAccountResponse>(request =>
                                {
                                // The id is copied to the request unchanged. Zero or negative
                                // values are not checked on this side.
                                request.EMailAccountId = eMailAccountId;
                                }, (service, request) => service.DeleteEMailAccount(request));
        }

        /// <summary>
        /// The result is an array, so it is mapped by the array overload of
        /// PersonEntityConverter.FromServices85.
        /// </summary>
        public PersonEntity[] GetPersonEntitiesFromEmailAddress(string emailAddress)
        {
            return PersonEntityConverter.FromServices85(Execute<WcfEMailService.GetPersonEntitiesFromEmailAddressRequest,
                             WcfEMailService.GetPersonEntitiesFromEmailAddressResponse>(request =>
                                {
                                 // The address string is forwarded untouched, with no trimming,
                                 // case change or null check before the call.
                                 request.EmailAddress = emailAddress;
                                }, (service, request) => service.GetPersonEntitiesFromEmailAddress(request)).Response);
        }

        /// <summary>
        /// The type names are fully qualified with the ZenreTix.CRM.Services namespace so the
        /// signature names the local model types explicitly.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity GetEMailFromId(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int messageServerId,
                                                                    bool lookupAddresses, EMailFlags flags, bool includeAttachments)
        {
            // Reads one message from the mail server described by connectionInfo, picked by its
            // server-side id. The entity in the Response is mapped back through
            // EMailEntityConverter.
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.GetEMailFromIdRequest,
                             WcfEMailService.GetEMailFromIdResponse>(request =>
                                {
                                // The connection is converted first; the remaining fields are
                                // plain values copied straight onto the request.
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);                                   
                                request.MessageServerId = messageServerId;
                                request.LookupAddresses = lookupAddresses;
                                // Flags go through EMailFlagsConverter instead of a direct
                                // assignment, the same as other local model values sent by this
                                // class.
                                request.Flags = EMailFlagsConverter.ToServices85(flags);
                                request.IncludeAttachments = includeAttachments;
                                }, (service, request) => service.GetEMailFromId(request)).Response);
        }

        /// <summary>
        /// Two connection infos are sent, one for outgoing delivery and one for the sent-items
        /// location, and each is converted separately.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity[] SendEMails(ZenreTix.CRM.Services.EMailConnectionInfo outgoingConnectionInfo, ZenreTix.CRM.Services.EMailEntity[] emails, ZenreTix.CRM.Services.EMailConnectionInfo sentItemsConnectionInfo)
        {
            // The returned array is built only from the Response. This code does not match its
            // entries or their order to the input emails.
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.SendEMailsRequest,
                             WcfEMailService.SendEMailsResponse>(request =>
                                {
                                request.OutgoingConnectionInfo = EMailConnectionInfoConverter.ToServices85(outgoingConnectionInfo);
                                // The whole array is converted in one call through the array
                                // overload of EMailEntityConverter.ToServices85.
                                request.Emails = EMailEntityConverter.ToServices85(emails);
                                request.SentItemsConnectionInfo = EMailConnectionInfoConverter.ToServices85(sentItemsConnectionInfo);
                                }, (service, request) => service.SendEMails(request)).Response);
        }

        /// <summary>
        /// Unlike Save and SaveToMailServer further down, this overload names the mail-server
        /// connection explicitly, through connectionInfo.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity SaveEMail(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, ZenreTix.CRM.Services.EMailEntity email)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.SaveEMailRequest,
                             WcfEMailService.SaveEMailResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);                                   
                                // The entity is converted after the connection. Both are set
                                // before the service lambda reads the request.
                                request.Email = EMailEntityConverter.ToServices85(email);
                                }, (service, request) => service.SaveEMail(request)).Response);
        }

        /// <summary>
        /// The Response is a bool and is returned directly. Primitive results need no converter.
        /// </summary>
        public bool AuthenticateIncoming(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
        {
            return Execute<WcfEMailService.AuthenticateIncomingRequest,
                                WcfEMailService.AuthenticateIncomingResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                }, (service, request) => service.AuthenticateIncoming(request)).Response;
        }

        /// <summary>
        /// Same as AuthenticateIncoming but calls the outgoing operation. Both take the plain
        /// connection info, while Authenticate further down takes the extended one.
        /// </summary>
        public bool AuthenticateOutgoing(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
        {
            return Execute<WcfEMailService.AuthenticateOutgoingRequest,
                                WcfEMailService.AuthenticateOutgoingResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                }, (service, request) => service.AuthenticateOutgoing(request)).Response;
        }

        /// <summary>
        /// The string array Response is returned without conversion. How includeItemCount affects
        /// the returned names is decided by the service.
        /// </summary>
        public string[] GetFolderList(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, bool includeItemCount)
        {
            return Execute<WcfEMailService.GetFolderListRequest,
                                WcfEMailService.GetFolderListResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);                                    
                                request.IncludeItemCount = includeItemCount;
                                }, (service, request) => service.GetFolderList(request)).Response;
        }

        /// <summary>
        /// Fetches one attachment, located by the message's int server id plus the attachment's
        /// string id; both are forwarded unchanged with the converted connection.
        /// </summary>
        public ZenreTix.CRM.Services.EMailAttachment GetAttachment(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId)
        {
            return EMailAttachmentConverter.FromServices85(Execute<WcfEMailService.GetAttachmentRequest,
                             WcfEMailService.GetAttachmentResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                request.MessageServerId = messageServerId;
                                request.AttachmentId = attachmentId;
                                }, (service, request) => service.GetAttachment(request)).Response);
        }

        /// <summary>
        /// messageServerIds is assigned to the request directly, without conversion or a copy. read
        /// selects which state the service applies to those messages.
        /// </summary>
        public void MarkAsRead(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read)
        {
            Execute<WcfEMailService.MarkAsReadRequest,
                                WcfEMailService.MarkAsReadResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                request.MessageServerIds = messageServerIds;
                                request.Read = read;
                                }, (service, request) => service.MarkAsRead(request));
        }

        /// <summary>
        /// Returns the int count from the Response unconverted. onlyUnread narrows the count to
        /// unread messages on the service side.
        /// </summary>
        public int GetFolderEMailCount(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, bool onlyUnread)
        {
            return Execute<WcfEMailService.GetFolderEMailCountRequest,
                                WcfEMailService.GetFolderEMailCountResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                request.OnlyUnread = onlyUnread;
                                }, (service, request) => service.GetFolderEMailCount(request)).Response;
        }

        /// <summary>
        /// moveToFolder is forwarded as a plain string. What a null or empty name means is left to
        /// the service, since this code does not check it.
        /// </summary>
        public void Delete(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder)
        {
            Execute<WcfEMailService.DeleteRequest,
                                WcfEMailService.DeleteResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                request.MessageServerIds = messageServerIds;
                                request.MoveToFolder = moveToFolder;
                                }, (service, request) => service.Delete(request));
        }

        /// <summary>
        /// Same connection-plus-ids shape as Delete, but targetFolder is the destination, and the
        /// call maps to the MoveToFolder operation.
        /// </summary>
        public void MoveToFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder)
        {
            Execute<WcfEMailService.MoveToFolderRequest,
                                WcfEMailService.MoveToFolderResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                request.MessageServerIds = messageServerIds;
                                request.TargetFolder = targetFolder;
                                }, (service, request) => service.MoveToFolder(request));
        }

        /// <summary>
        /// Sends only the connection and a folder name. No message ids are involved, so the service
        /// acts on the whole folder the connection describes.
        /// </summary>
        public void EmptyFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, string moveToFolder)
        {
            Execute<WcfEMailService.EmptyFolderRequest,
                                WcfEMailService.EmptyFolderResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                request.MoveToFolder = moveToFolder;
                                }, (service, request) => service.EmptyFolder(request));
        }

        /// <summary>
        /// The Response passes through TypeConversion.ConvertToStream to produce the
        /// System.IO.Stream that the interface returns. This method does not dispose that stream,
        /// so the caller owns it.
        /// </summary>
        public System.IO.Stream GetEMailAsStream(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int messageServerId, bool stripAttachments)
        {
            return CRM.Services.Util.TypeConversion.ConvertToStream(Execute<WcfEMailService.GetEMailAsStreamRequest,
                             WcfEMailService.GetEMailAsStreamResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                request.MessageServerId = messageServerId;
                                // stripAttachments is forwarded to the service as a plain bool; no
                                // attachment handling happens on this side.
                                request.StripAttachments = stripAttachments;                                    
                                }, (service, request) => service.GetEMailAsStream(request)).Response);
        }

        /// <summary>
        /// Address search by a single string. The array result is mapped through the array overload
        /// of EMailAddressConverter.
        /// </summary>
        public EMailAddress[] FindAddress(string address)
        {
            return EMailAddressConverter.FromServices85(Execute<WcfEMailService.FindAddressRequest,
                             WcfEMailService.FindAddressResponse>(request =>
                                {
                                request.Address = address;
                                }, (service, request) => service.FindAddress(request)).Response);
        }

        /// <summary>
        /// Takes only a document id and no connection info, unlike the server-id based reads above.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity GetEMailFromDocumentId(int documentId)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.GetEMailFromDocumentIdRequest,
                             WcfEMailService.GetEMailFromDocumentIdResponse>(request =>
                                {
                                request.DocumentId = documentId;
                                }, (service, request) => service.GetEMailFromDocumentId(request)).Response);
        }

        /// <summary>
        /// messageServerIds goes out as-is, and the envelopes come back as an array mapped by
        /// EMailEnvelopeConverter.
        /// </summary>
        public EMailEnvelope[] GetEMailEnvelopes(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, int[] messageServerIds)
        {
            return EMailEnvelopeConverter.FromServices85(Execute<WcfEMailService.GetEMailEnvelopesRequest,
                             WcfEMailService.GetEMailEnvelopesResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                request.MessageServerIds = messageServerIds;
                                }, (service, request) => service.GetEMailEnvelopes(request)).Response);
        }

        /// <summary>
        /// The folders go through the array overload of EMailFolderConverter.ToServices85, unlike
        /// GetFolderInfo, which sends folder names as plain strings.
        /// </summary>
        public void SetSubscription(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, EMailFolder[] folders)
        {
            Execute<WcfEMailService.SetSubscriptionRequest,
                                WcfEMailService.SetSubscriptionResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                request.Folders = EMailFolderConverter.ToServices85(folders);
                                }, (service, request) => service.SetSubscription(request));
        }

        /// <summary>
        /// The request sets only ConnectionInfo, so the folder to create can only be described by
        /// that object.
        /// </summary>
        public void CreateFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
        {
            Execute<WcfEMailService.CreateFolderRequest,
                               WcfEMailService.CreateFolderResponse>(request =>
                               {
                               request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                               }, (service, request) => service.CreateFolder(request));
        }

        /// <summary>
        /// Mirrors CreateFolder: ConnectionInfo is the only field set, so it alone identifies the
        /// folder to delete.
        /// </summary>
        public void DeleteFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
        {
            Execute<WcfEMailService.DeleteFolderRequest,
                               WcfEMailService.DeleteFolderResponse>(request =>
                               {
                               request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                               }, (service, request) => service.DeleteFolder(request));
        }

        /// <summary>
        /// This is the only method here that converts a DocumentEntity; it uses
        /// DocumentEntityConverter, and the e-mail built from it returns through
        /// EMailEntityConverter.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity CreateEMailFromDocumentEntity(DocumentEntity documentEntity)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.CreateEMailFromDocumentEntityRequest,
                             WcfEMailService.CreateEMailFromDocumentEntityResponse>(request =>
                                {
                                request.DocumentEntity = DocumentEntityConverter.ToServices85(documentEntity);
                                }, (service, request) => service.CreateEMailFromDocumentEntity(request)).Response);
        }

        /// <summary>
        /// The MIME text is sent as a raw string with no parsing here. Building the entity happens
        /// on the service.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity CreateEMailFromMimeMessage(string mimeMessage)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.CreateEMailFromMimeMessageRequest,
                             WcfEMailService.CreateEMailFromMimeMessageResponse>(request =>
                                {
                                request.MimeMessage = mimeMessage;
                                }, (service, request) => service.CreateEMailFromMimeMessage(request)).Response);
        }

        /// <summary>
        /// Folder names go out as a plain string array, and the result comes back as converted
        /// EMailFolder objects.
        /// </summary>
        public EMailFolder[] GetFolderInfo(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, string[] folders)
        {
            return EMailFolderConverter.FromServices85(Execute<WcfEMailService.GetFolderInfoRequest,
                             WcfEMailService.GetFolderInfoResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                request.Folders = folders;
                                }, (service, request) => service.GetFolderInfo(request)).Response);
        }

        /// <summary>
        /// Returns the service's bool unconverted. The folder checked is the one the connection
        /// describes, since nothing else is sent.
        /// </summary>
        public bool GetFolderHasNewEMail(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
        {
            return Execute<WcfEMailService.GetFolderHasNewEMailRequest, 
                                WcfEMailService.GetFolderHasNewEMailResponse>(request => 
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                }, (service, request) => service.GetFolderHasNewEMail(request)).Response;                                
        }

        /// <summary>
        /// The emailIds array is assigned unchanged. The address array Response is mapped by
        /// EMailAddressConverter.
        /// </summary>
        public EMailAddress[] GetEMailAddresses(int[] emailIds)
        {
            return EMailAddressConverter.FromServices85(Execute<WcfEMailService.GetEMailAddressesRequest,
                             WcfEMailService.GetEMailAddressesResponse>(request =>
                                {
                                request.EmailIds = emailIds;
                                }, (service, request) => service.GetEMailAddresses(request)).Response);
        }

        /// <summary>
        /// Returns an int from the Response. What that number counts is defined by the service
        /// operation, not by this code.
        /// </summary>
        public int RefreshFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, string[] folders)
        {
            return Execute<WcfEMailService.RefreshFolderRequest,
                                WcfEMailService.RefreshFolderResponse>(request =>
                                {
                                request.ConnectionInfo = EMailConnectionInfoConverter.ToServices85(connectionInfo);
                                request.Folders = folders;
                                }, (service, request) => service.RefreshFolder(request)).Response;                                       
        }

        /// <summary>
        /// fileName is forwarded as given, and the entity the service builds returns through
        /// EMailEntityConverter.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity GetEMailFromTemp(string fileName)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.GetEMailFromTempRequest,
                             WcfEMailService.GetEMailFromTempResponse>(request =>
                                {
                                request.FileName = fileName;
                                }, (service, request) => service.GetEMailFromTemp(request)).Response);
        }

        /// <summary>
        /// Extended-connection counterpart of the two Authenticate methods above. The bool Response
        /// is returned directly.
        /// </summary>
        public bool Authenticate(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfoExtended)
        {
            return Execute<WcfEMailService.AuthenticateRequest, WcfEMailService.AuthenticateResponse>(request =>
                                {
                                request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices85(connectionInfoExtended);
                                }, (service, request) => service.Authenticate(request)).Response;
        }

        /// <summary>
        /// The string ids returned here have the same type as the messageIds taken by
        /// GetEmailsAsString and DeleteExtended, which also take the extended connection info.
        /// </summary>
        public string[] GetEmailMessageIds(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfoExtended)
        {
            return Execute<WcfEMailService.GetEmailMessageIdsRequest, WcfEMailService.GetEmailMessageIdsResponse>(request =>
                                {
                                request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices85(connectionInfoExtended);
                                }, (service, request) => service.GetEmailMessageIds(request)).Response;
        }

        /// <summary>
        /// Returns message content as a string array. The code does not pair results with
        /// messageIds, so any index correspondence rests on the service.
        /// </summary>
        public string[] GetEmailsAsString(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
        {
            return Execute<WcfEMailService.GetEmailsAsStringRequest, WcfEMailService.GetEmailsAsStringResponse>(request =>
                                {
                                request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices85(connectionInfoExtended);
                                request.MessageIds = messageIds;
                                }, (service, request) => service.GetEmailsAsString(request)).Response;
        }

        /// <summary>
        /// The extended connection is converted, and messageIds is copied over unchanged. Nothing
        /// comes back, so errors show only as exceptions.
        /// </summary>
        public void DeleteExtended(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
        {
            Execute<WcfEMailService.DeleteExtendedRequest, WcfEMailService.DeleteExtendedResponse>(request =>
                                {
                                 request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices85(connectionInfoExtended);
                                 request.MessageIds = messageIds;
                                }, (service, request) => service.DeleteExtended(request));
        }        

        /// <summary>
        /// The message text, the sender and the recipient list are all forwarded as plain strings,
        /// with no parsing or validation on this side.
        /// </summary>
        public void RelayMessage(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients)
        {
            Execute<WcfEMailService.RelayMessageRequest, WcfEMailService.RelayMessageResponse>(request =>
                                {
                                request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices85(connectionInfoExtended);
                                request.Rfc822 = rfc822;
                                request.From = from;
                                request.Recipients = recipients;
                                }, (service, request) => service.RelayMessage(request));
        }

        /// <summary>
        /// Id-based read with no connection info. includeAttachments is forwarded unchanged, and
        /// the entity returns through EMailEntityConverter.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity GetEMail(int id, bool includeAttachments)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.GetEMailRequest, WcfEMailService.GetEMailResponse>(request =>
                                {
                                request.Id = id;
                                request.IncludeAttachments = includeAttachments;
                                }, (service, request) => service.GetEMail(request)).Response);
        }

        /// <summary>
        /// Id-based counterpart of MarkAsRead: it sends no connection info and names items by int
        /// ids.
        /// </summary>
        public void MarkEmailsAsRead(int[] ids, bool read)
        {
            Execute<WcfEMailService.MarkEmailsAsReadRequest, WcfEMailService.MarkEmailsAsReadResponse>(request =>
                                {
                                request.Ids = ids;
                                request.Read = read;
                                }, (service, request) => service.MarkEmailsAsRead(request));
        }

        /// <summary>
        /// Id-based counterpart of Delete. moveToFolder is a plain string forwarded without any
        /// check.
        /// </summary>
        public void DeleteEmails(int[] ids, string moveToFolder)
        {
            Execute<WcfEMailService.DeleteEmailsRequest, WcfEMailService.DeleteEmailsResponse>(request =>
                                {
                                request.Ids = ids;
                                request.MoveToFolder = moveToFolder;
                                }, (service, request) => service.DeleteEmails(request));
        }

        /// <summary>
        /// Only the ids are sent. The trash destination is not passed in, so the service decides
        /// it.
        /// </summary>
        public void MoveEmailsToTrash(int[] ids)
        {
            Execute<WcfEMailService.MoveEmailsToTrashRequest, WcfEMailService.MoveEmailsToTrashResponse>(request =>
                                {
                                request.Ids = ids;
                                }, (service, request) => service.MoveEmailsToTrash(request));
        }

        /// <summary>
        /// The entity is converted on the way out and rebuilt from the Response on the way back.
        /// The returned object, not the argument, carries whatever the service set.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity Save(ZenreTix.CRM.Services.EMailEntity email)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.SaveRequest, WcfEMailService.SaveResponse>(request =>
                                {
                                request.Email = EMailEntityConverter.ToServices85(email);
                                }, (service, request) => service.Save(request)).Response);
        }

        /// <summary>
        /// Same round trip as Save but calls SaveToMailServer. Neither method takes a connection
        /// info.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity SaveToMailServer(ZenreTix.CRM.Services.EMailEntity email)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.SaveToMailServerRequest, WcfEMailService.SaveToMailServerResponse>(request =>
                                {
                                request.Email = EMailEntityConverter.ToServices85(email);
                                }, (service, request) => service.SaveToMailServer(request)).Response);
        }

        /// <summary>
        /// Unlike SendEMails, no connection infos are sent; only the converted entity array goes to
        /// the service.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity[] Send(ZenreTix.CRM.Services.EMailEntity[] emails)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.SendRequest, WcfEMailService.SendResponse>(request =>
                                {
                                request.Emails = EMailEntityConverter.ToServices85(emails);
                                }, (service, request) => service.Send(request)).Response);
        }

        /// <summary>
        /// Sends the original entity and returns the forward built by the service as a new
        /// converted entity.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity CreateForwardEmail(ZenreTix.CRM.Services.EMailEntity email)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.CreateForwardEmailRequest, WcfEMailService.CreateForwardEmailResponse>(request =>
                                {
                                request.Email = EMailEntityConverter.ToServices85(email);
                                }, (service, request) => service.CreateForwardEmail(request)).Response);
        }

        /// <summary>
        /// Name and address are both forwarded as strings, and the matches come back through the
        /// ContactOrPersonFromEmailConverter array overload.
        /// </summary>
        public ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress)
        {
            return ContactOrPersonFromEmailConverter.FromServices85(Execute<WcfEMailService.FindContactOrPersonByEmailNameRequest, WcfEMailService.FindContactOrPersonByEmailNameResponse>(request =>
                                {
                                request.Name = name;
                                request.EmailAddress = emailAddress;
                                }, (service, request) => service.FindContactOrPersonByEmailName(request)).Response);
        }

        /// <summary>
        /// Returns a single string from the Response, unlike RefreshFolder, which takes a
        /// connection and returns an int.
        /// </summary>
        public string RefreshFolderForAssociate(string[] folders)
        {
            return Execute<WcfEMailService.RefreshFolderForAssociateRequest, WcfEMailService.RefreshFolderForAssociateResponse>(request =>
                                {
                                request.Folders = folders;
                                }, (service, request) => service.RefreshFolderForAssociate(request)).Response;
        }

        /// <summary>
        /// Folders are identified here by int ids, not by the string names that GetFolderInfo and
        /// RefreshFolder use.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEnvelope[] GetNewMail(int[] folders)
        {
            return EMailEnvelopeConverter.FromServices85(Execute<WcfEMailService.GetNewMailRequest, WcfEMailService.GetNewMailResponse>(request =>
                                {
                                request.Folders = folders;
                                }, (service, request) => service.GetNewMail(request)).Response);
        }

        /// <summary>
        /// The populate lambda is empty, so the request carries no fields, and the folder array
        /// Response is mapped by EMailFolderConverter.
        /// </summary>
        public EMailFolder[] CacheFolderList()
        {
            return EMailFolderConverter.FromServices85(Execute<WcfEMailService.CacheFolderListRequest, WcfEMailService.CacheFolderListResponse>(request =>
                                {
                                }, (service, request) => service.CacheFolderList(request)).Response);
        }

        /// <summary>
        /// Moves messages by item id into the folder with the given id; both values are forwarded
        /// unchanged.
        /// </summary>
        public void MoveEmailsToFolder(int folderId, int[] emailItemIds)
        {
            Execute<WcfEMailService.MoveEmailsToFolderRequest, WcfEMailService.MoveEmailsToFolderResponse>(request =>
                                {
                                request.FolderId = folderId;
                                request.EmailItemIds = emailItemIds;
                                }, (service, request) => service.MoveEmailsToFolder(request));
        }

        /// <summary>
        /// Looks up an entity by its message id string, forwarded unchanged.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity GetMailFromMessageId(string messageId)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.GetMailFromMessageIdRequest, WcfEMailService.GetMailFromMessageIdResponse>(request =>
                                {
                                request.MessageId = messageId;
                                }, (service, request) => service.GetMailFromMessageId(request)).Response);

        }

        /// <summary>
        /// Sends the same MessageId field as GetMailFromMessageId but calls a different operation,
        /// so the same string can give a different entity.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity GetMailFromInReplyTo(string messageId)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.GetMailFromInReplyToRequest, WcfEMailService.GetMailFromInReplyToResponse>(request =>
                                {
                                request.MessageId = messageId;
                                }, (service, request) => service.GetMailFromInReplyTo(request)).Response);
        }

        /// <summary>
        /// Returns the string Response directly. The entity is converted once before the call,
        /// together with the stripAttachments flag.
        /// </summary>
        public string SendAndSaveEmailToTmpDocument(ZenreTix.CRM.Services.EMailEntity email, bool stripAttachments)
        {
            return Execute<WcfEMailService.SendAndSaveEmailToTmpDocumentRequest, WcfEMailService.SendAndSaveEmailToTmpDocumentResponse>(request =>
                                {
                                request.Email = EMailEntityConverter.ToServices85(email);
                                request.StripAttachments = stripAttachments;
                                }, (service, request) => service.SendAndSaveEmailToTmpDocument(request)).Response;
        }

        /// <summary>
        /// Like SendAndSaveEmailToTmpDocument but also sends a folderId and calls the save-only
        /// operation.
        /// </summary>
        public string SaveEmailToTmpDocument(ZenreTix.CRM.Services.EMailEntity email, int folderId, bool stripAttachments)
        {
            return Execute<WcfEMailService.SaveEmailToTmpDocumentRequest, WcfEMailService.SaveEmailToTmpDocumentResponse>(request =>
                                {
                                request.Email = EMailEntityConverter.ToServices85(email);
                                request.FolderId = folderId;
                                request.StripAttachments = stripAttachments;
                                }, (service, request) => service.SaveEmailToTmpDocument(request)).Response;
        }

        /// <summary>
        /// The request field here is named Entity rather than Email, unlike Save and the other
        /// entity methods.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity SaveDraft(ZenreTix.CRM.Services.EMailEntity entity)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.SaveDraftRequest, WcfEMailService.SaveDraftResponse>(request =>
                                {
                                request.Entity = EMailEntityConverter.ToServices85(entity);
                                }, (service, request) => service.SaveDraft(request)).Response);
        }

        /// <summary>
        /// Only the message id string is sent, and no result is returned.
        /// </summary>
        public void SetRepliedAt(string messageId)
        {
            Execute<WcfEMailService.SetRepliedAtRequest, WcfEMailService.SetRepliedAtResponse>(request =>
                                {
                                request.MessageId = messageId;
                                }, (service, request) => service.SetRepliedAt(request));
        }

        /// <summary>
        /// Same input as GetEMailFromDocumentId but calls a separate operation, chosen by the name
        /// of the method the service exposes.
        /// </summary>
        public ZenreTix.CRM.Services.EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId)
        {
            return EMailEntityConverter.FromServices85(Execute<WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamRequest, WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamResponse>(request =>
                                {
                                request.DocumentId = documentId;
                                }, (service, request) => service.GetEMailFromDocumentIdWithoutAttachmentStream(request)).Response);
        }

        /// <summary>
        /// Id-based counterpart of GetAttachment: the mail item is an int id, and there is no
        /// connection info.
        /// </summary>
        public EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId)
        {
            return EMailAttachmentConverter.FromServices85(
                 Execute<WcfEMailService.GetAttachmentFromIdRequest, WcfEMailService.GetAttachmentFromIdResponse>(request =>
                    {
                    request.MailItemId = mailItemId;
                    request.AttachmentId = attachmentId;
                    }, (service, request) => service.GetAttachmentFromId(request)).Response);
        }

        /// <summary>
        /// The request is empty, and the bool Response is returned as-is.
        /// </summary>
        public bool TestAuthenticate()
        {
            return Execute<WcfEMailService.TestAuthenticateRequest, WcfEMailService.TestAuthenticateResponse>(request =>
                                {
                                }, (service, request) => service.TestAuthenticate(request)).Response;
        }

        /// <summary>
        /// Folder id and the wanted subscription state are forwarded unchanged. This is the
        /// id-based alternative to SetSubscription.
        /// </summary>
        public void ToggleSubscription(int folderId, bool subscriptionStatus)
        {
            Execute<WcfEMailService.ToggleSubscriptionRequest, WcfEMailService.ToggleSubscriptionResponse>(request =>
                                {
                                request.FolderId = folderId;
                                request.SubscriptionStatus = subscriptionStatus;
                                }, (service, request) => service.ToggleSubscription(request));
        }

        /// <summary>
        /// Both ids go out unchanged, and the bool Response is returned directly.
        /// </summary>
        public bool HasNewMail(int mailItemId, int folderId)
        {
            return Execute<WcfEMailService.HasNewMailRequest, WcfEMailService.HasNewMailResponse>(request =>
                                {
                                request.MailItemId = mailItemId;
                                request.FolderId = folderId;
                                }, (service, request) => service.HasNewMail(request)).Response;
        }

        /// <summary>
        /// Returns the int Response unconverted for the given folder id.
        /// </summary>
        public int LatestItemIdByFolder(int folderId)
        {
            return Execute<WcfEMailService.LatestItemIdByFolderRequest, WcfEMailService.LatestItemIdByFolderResponse>(request =>
                                {
                                request.FolderId = folderId;
                                }, (service, request) => service.LatestItemIdByFolder(request)).Response;
        }

        /// <summary>
        /// The entity is converted before sending, and the HTML string from the Response is
        /// returned without conversion.
        /// </summary>
        public string CreateInlineHtmlHeader(ZenreTix.CRM.Services.EMailEntity email)
        {
            return Execute<WcfEMailService.CreateInlineHtmlHeaderRequest, WcfEMailService.CreateInlineHtmlHeaderResponse>(request =>
                                {
                                request.Email = EMailEntityConverter.ToServices85(email);
                                }, (service, request) => service.CreateInlineHtmlHeader(request)).Response;
        }

        /// <summary>
        /// The id is forwarded, and the Response is mapped by EMailSOInfoConverter.
        /// </summary>
        public EMailSOInfo GetEMailSOInfo(int eMailSOInfoId)
        {
            return EMailSOInfoConverter.FromServices85(Execute<WcfEMailService.GetEMailSOInfoRequest, WcfEMailService.GetEMailSOInfoResponse>(request =>
                                {
                                request.EMailSOInfoId = eMailSOInfoId;
                                }, (service, request) => service.GetEMailSOInfo(request)).Response);
        }

        /// <summary>
        /// Id lookup of an account, mapped back by EMailAccountConverter like SaveEMailAccount.
        /// </summary>
        public EMailAccount GetEMailAccount(int eMailAccountId)
        {
            return EMailAccountConverter.FromServices85(Execute<WcfEMailService.GetEMailAccountRequest, WcfEMailService.GetEMailAccountResponse>(request =>
                                {
                                request.EMailAccountId = eMailAccountId;
                                }, (service, request) => service.GetEMailAccount(request)).Response);
        }

        /// <summary>
        /// Looks up an account by an address string forwarded unchanged.
        /// </summary>
        public EMailAccount GetEMailAccountFromEMailAddress(string fromAddress)
        {
            return EMailAccountConverter.FromServices85(Execute<WcfEMailService.GetEMailAccountFromEMailAddressRequest, WcfEMailService.GetEMailAccountFromEMailAddressResponse>(request =>
                                {
                                request.FromAddress = fromAddress;
                                }, (service, request) => service.GetEMailAccountFromEMailAddress(request)).Response);
        }

        /// <summary>
        /// The request is empty, and the int id from the Response is returned directly.
        /// </summary>
        public int GetCurrentAccountId()
        {
            return Execute<WcfEMailService.GetCurrentAccountIdRequest, WcfEMailService.GetCurrentAccountIdResponse>(request =>
                                {
                                }, (service, request) => service.GetCurrentAccountId(request)).Response;
        }

        /// <summary>
        /// Like GetCurrentAccountId but returns the whole account, converted through
        /// EMailAccountConverter.
        /// </summary>
        public EMailAccount GetCurrentAccount()
        {
            return EMailAccountConverter.FromServices85(Execute<WcfEMailService.GetCurrentAccountRequest, WcfEMailService.GetCurrentAccountResponse>(request =>
                                {
                                }, (service, request) => service.GetCurrentAccount(request)).Response);
        }

        /// <summary>
        /// The request is empty, and the returned array is mapped by the SyncUserAccountConverter
        /// array overload.
        /// </summary>
        public SyncUserAccount[] GetReadySyncEmailAccounts()
        {
            return SyncUserAccountConverter.FromServices85(Execute<WcfEMailService.GetReadySyncEmailAccountsRequest, WcfEMailService.GetReadySyncEmailAccountsResponse>(request =>
                                {
                                }, (service, request) => service.GetReadySyncEmailAccounts(request)).Response);
        }

        /// <summary>
        /// Single-account sync: one SyncUserAccount is converted and sent, and nothing is returned.
        /// </summary>
        public void SyncEmailAccount(SyncUserAccount syncUserAccount)
        {
            Execute<WcfEMailService.SyncEmailAccountRequest, WcfEMailService.SyncEmailAccountResponse>(request =>
                                {
                                request.SyncUserAccount = SyncUserAccountConverter.ToServices85(syncUserAccount);
                                }, (service, request) => service.SyncEmailAccount(request));
        }

        /// <summary>
        /// Batch form of SyncEmailAccount. The whole array is converted in one call and sent in a
        /// single request.
        /// </summary>
        public void SyncEmailAccounts(SyncUserAccount[] syncUserAccounts)
        {
            Execute<WcfEMailService.SyncEmailAccountsRequest, WcfEMailService.SyncEmailAccountsResponse>(request =>
                                {
                                request.SyncUserAccounts = SyncUserAccountConverter.ToServices85(syncUserAccounts);
                                }, (service, request) => service.SyncEmailAccounts(request));
        }
    }
}
