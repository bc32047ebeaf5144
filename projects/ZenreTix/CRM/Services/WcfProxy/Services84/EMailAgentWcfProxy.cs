/*
 * Forwards each IEMailAgent operation to a remote WCF e-mail service that uses the Services84
 * contract, by way of the SoWcfClient<IWcfEMailService> base class; the AgentRemote attribute on
 * the class names IEMailAgent and ServiceAgentVersion.Services84. Every public method calls
 * Execute with a request/response type pair and two lambdas. The first lambda copies the method's
 * arguments onto the request, turning local objects into contract objects with the matching
 * Converter.ToServices84. The second calls the service operation of the same name. The reply in
 * result.Response comes back through a FromServices84 converter, through TypeConversion for the
 * stream case, or unchanged for strings, numbers and booleans. None of these methods reads or
 * writes a field of the class; each works only on its parameters and what Execute returns.
 */
using System;
using System.Linq;
using System.IO;
using System.ServiceModel;
using System.Security.Principal;
using ZenreTix.CRM;
using ZenreTix.CRM.Messaging;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Plugins;
using ZenreTix.CRM.Globalization;
using ZenreTix.Diagnostics;
using ZenreTix.Services84.Wcf;
using ZenreTix.Services84.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    [AgentRemote(typeof(IEMailAgent), ServiceAgentVersion.Services84)]
    public partial class EMailAgentWcfProxy : SoWcfClient<IWcfEMailService>, IEMailAgent
    {
    #region Generated Operations
    #region CreateDefaultEMailAddress

        /// <summary>
        /// Asks the remote service for a new address object with its default values; it sends
        /// nothing, and the reply is converted to the current EMailAddress type.
        /// </summary>
        public EMailAddress CreateDefaultEMailAddress()
        {
            // Every operation in this class follows one pattern. Execute builds the request of the
            // first type argument, fills it through the OnPrepareRequest callback, passes it to
            // the channel in OnExecute, and hands back a result whose Response holds the reply
            // payload.
            var result = Execute<
                WcfEMailService.CreateDefaultEMailAddressRequest,
                WcfEMailService.CreateDefaultEMailAddressResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.CreateDefaultEMailAddress(request));

            // Whatever FromServices84 does with a null reply is what callers get back, because
            // this code adds no null check of its own.
            return EMailAddressConverter.FromServices84(result.Response);
        }

#endregion
#region CreateDefaultEMailAttachment

        /// <summary>
        /// This takes no arguments, so the empty OnPrepareRequest leaves the request at its
        /// defaults.
        /// </summary>
        public EMailAttachment CreateDefaultEMailAttachment()
        {
            // The request parameter of both lambdas is typed by the first type argument, so the
            // call inside the OnExecute lambda compiles only when that type is what the named
            // service method accepts. When copying this block to add an operation, the two type
            // arguments and the service call have to be renamed together.
            var result = Execute<
                WcfEMailService.CreateDefaultEMailAttachmentRequest,
                WcfEMailService.CreateDefaultEMailAttachmentResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.CreateDefaultEMailAttachment(request));

            // EMailAttachmentConverter.FromServices84 also produces the replies of GetAttachment
            // and GetAttachmentFromId, so a change to how it maps fields alters all three
            // operations at once.
            return EMailAttachmentConverter.FromServices84(result.Response);
        }

#endregion
#region CreateDefaultEMailConnectionInfo

        /// <summary>
        /// The connection info that comes back can be filled in and then passed to the folder and
        /// message operations below, which all convert it with ToServices84 before sending.
        /// </summary>
        public EMailConnectionInfo CreateDefaultEMailConnectionInfo()
        {
            // Nothing here caches the default object. Every call is a new round trip to the
            // service, so a caller that needs several fresh defaults pays for each one.
            var result = Execute<
                WcfEMailService.CreateDefaultEMailConnectionInfoRequest,
                WcfEMailService.CreateDefaultEMailConnectionInfoResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.CreateDefaultEMailConnectionInfo(request));

            // EMailConnectionInfo and EMailConnectionInfoExtended have separate converters and
            // separate parameter types, so an object made here cannot be passed to the operations
            // that take the extended form.
            return EMailConnectionInfoConverter.FromServices84(result.Response);
        }

#endregion
#region CreateDefaultEMailConnectionInfoExtended

        /// <summary>
        /// The extended connection info is the argument type for Authenticate, GetEmailMessageIds,
        /// GetEmailsAsString, DeleteExtended and RelayMessage.
        /// </summary>
        public EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended()
        {
            var result = Execute<
                WcfEMailService.CreateDefaultEMailConnectionInfoExtendedRequest,
                WcfEMailService.CreateDefaultEMailConnectionInfoExtendedResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.CreateDefaultEMailConnectionInfoExtended(request));

            // The extended converter is the same one that Authenticate and the other
            // extended-connection operations use on the way out, so a default built here goes back
            // through that mapping when it is sent.
            return EMailConnectionInfoExtendedConverter.FromServices84(result.Response);
        }

#endregion
#region CreateDefaultEMailCustomHeader

        /// <summary>
        /// No operation in this class takes an EMailCustomHeader parameter or returns one other
        /// than this default.
        /// </summary>
        public EMailCustomHeader CreateDefaultEMailCustomHeader()
        {
            var result = Execute<
                WcfEMailService.CreateDefaultEMailCustomHeaderRequest,
                WcfEMailService.CreateDefaultEMailCustomHeaderResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.CreateDefaultEMailCustomHeader(request));

            return EMailCustomHeaderConverter.FromServices84(result.Response);
        }

#endregion
#region CreateDefaultEMailEntity

        /// <summary>
        /// A default entity from here can serve as the starting point for the entity-taking
        /// operations further down, such as Save, SaveDraft, Send and SendEMails, each of which
        /// sends it back through EMailEntityConverter.ToServices84.
        /// </summary>
        public EMailEntity CreateDefaultEMailEntity()
        {
            var result = Execute<
                WcfEMailService.CreateDefaultEMailEntityRequest,
                WcfEMailService.CreateDefaultEMailEntityResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.CreateDefaultEMailEntity(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region CreateDefaultEMailEnvelope

        /// <summary>
        /// No operation here accepts an EMailEnvelope. Envelopes are only returned, by
        /// GetEMailEnvelopes and GetNewMail, both through the same EMailEnvelopeConverter used on
        /// this reply.
        /// </summary>
        public EMailEnvelope CreateDefaultEMailEnvelope()
        {
            var result = Execute<
                WcfEMailService.CreateDefaultEMailEnvelopeRequest,
                WcfEMailService.CreateDefaultEMailEnvelopeResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.CreateDefaultEMailEnvelope(request));

            return EMailEnvelopeConverter.FromServices84(result.Response);
        }

#endregion
#region CreateDefaultEMailFolder

        /// <summary>
        /// SetSubscription is the one operation here that sends EMailFolder objects to the service,
        /// so a folder made here can only go back out inside the array given to it.
        /// </summary>
        public EMailFolder CreateDefaultEMailFolder()
        {
            var result = Execute<
                WcfEMailService.CreateDefaultEMailFolderRequest,
                WcfEMailService.CreateDefaultEMailFolderResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.CreateDefaultEMailFolder(request));

            return EMailFolderConverter.FromServices84(result.Response);
        }

#endregion
#region CreateDefaultEMailSOInfo

        /// <summary>
        /// GetEMailSOInfo further down returns the same type when given an id. This call sends no
        /// id at all, because the prepare lambda is empty.
        /// </summary>
        public EMailSOInfo CreateDefaultEMailSOInfo()
        {
            var result = Execute<
                WcfEMailService.CreateDefaultEMailSOInfoRequest,
                WcfEMailService.CreateDefaultEMailSOInfoResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.CreateDefaultEMailSOInfo(request));

            return EMailSOInfoConverter.FromServices84(result.Response);
        }

#endregion
#region CreateDefaultEMailAccount

        /// <summary>
        /// SaveEMailAccount takes an account of this type. GetEMailAccount,
        /// GetEMailAccountFromEMailAddress and GetCurrentAccount return one through the same
        /// EMailAccountConverter.
        /// </summary>
        public EMailAccount CreateDefaultEMailAccount()
        {
            var result = Execute<
                WcfEMailService.CreateDefaultEMailAccountRequest,
                WcfEMailService.CreateDefaultEMailAccountResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.CreateDefaultEMailAccount(request));

            return EMailAccountConverter.FromServices84(result.Response);
        }

#endregion
#region SaveEMailAccount

        /// <summary>
        /// Returns the account as the service echoes it back, so the caller should use the returned
        /// object, not the one passed in, for any values the service set.
        /// </summary>
        public EMailAccount SaveEMailAccount(EMailAccount eMailAccount)
        {
            // The conversion happens inside the prepare lambda, so it runs only when Execute
            // invokes that lambda and not before Execute is entered. An exception thrown by
            // ToServices84 therefore surfaces from within the Execute call, and the same holds for
            // every converting operation below.
            var result = Execute<
                WcfEMailService.SaveEMailAccountRequest,
                WcfEMailService.SaveEMailAccountResponse>(
                // OnPrepareRequest
                request =>
                {
                    // The account is converted to the older contract shape before the call. Fields
                    // that the older shape cannot hold do not reach the service.
                    request.EMailAccount = EMailAccountConverter.ToServices84(eMailAccount);
                },
                // OnExecute
                (service, request) => service.SaveEMailAccount(request));

            // The same EMailAccountConverter is used in both directions. A field has to be mapped
            // in both ToServices84 and FromServices84 for its value to survive a save round trip.
            return EMailAccountConverter.FromServices84(result.Response);
        }

#endregion
#region DeleteEMailAccount

        /// <summary>
        /// The service returns nothing the caller needs, so result is never read; a failure reaches
        /// the caller only if Execute throws.
        /// </summary>
        public void DeleteEMailAccount(int eMailAccountId)
        {
            var result = Execute<
                WcfEMailService.DeleteEMailAccountRequest,
                WcfEMailService.DeleteEMailAccountResponse>(
                // OnPrepareRequest
                request =>
                {
                    // Only the id is sent and no account object is converted. For example,
                    // DeleteEMailAccount(42) puts 42 into request.EMailAccountId and nothing else.
                    request.EMailAccountId = eMailAccountId;
                },
                // OnExecute
                (service, request) => service.DeleteEMailAccount(request));
        }

#endregion
#region GetPersonEntitiesFromEmailAddress

        /// <summary>
        /// The address string is sent unchanged, and any matching rules are applied on the remote
        /// side.
        /// </summary>
        public PersonEntity[] GetPersonEntitiesFromEmailAddress(string emailAddress)
        {
            var result = Execute<
                WcfEMailService.GetPersonEntitiesFromEmailAddressRequest,
                WcfEMailService.GetPersonEntitiesFromEmailAddressResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.EmailAddress = emailAddress;
                },
                // OnExecute
                (service, request) => service.GetPersonEntitiesFromEmailAddress(request));

            // The reply is an array of PersonEntity. The similar lookups FindAddress and
            // FindContactOrPersonByEmailName return EMailAddress and ContactOrPersonFromEmail
            // arrays through their own converters.
            return PersonEntityConverter.FromServices84(result.Response);
        }

#endregion
#region GetEMailFromId

        /// <summary>
        /// The flags are converted along with the connection info because the older contract
        /// defines its own flag type. lookupAddresses and includeAttachments are sent as they are.
        /// </summary>
        public EMailEntity GetEMailFromId(EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses, ZenreTix.Data.EMailFlags flags, bool includeAttachments)
        {
            var result = Execute<
                WcfEMailService.GetEMailFromIdRequest,
                WcfEMailService.GetEMailFromIdResponse>(
                // OnPrepareRequest
                request =>
                {
                    // The connection info is converted anew on every call, so one
                    // EMailConnectionInfo object can be passed to several operations in turn, each
                    // building its own contract copy at that time.
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    // Example: GetEMailFromId(info, 15, true, flags, false) sends MessageServerId
                    // 15 with LookupAddresses true and IncludeAttachments false, along with the
                    // converted info and flags.
                    request.MessageServerId = messageServerId;
                    request.LookupAddresses = lookupAddresses;
                    // Passing the local ZenreTix.Data.EMailFlags value straight in would not
                    // type-check against the request field, so it goes through its own converter.
                    request.Flags = EMailFlagsConverter.ToServices84(flags);
                    // lookupAddresses and includeAttachments are both bool and sit next to each
                    // other in the parameter list. Swapped arguments still compile, but they land
                    // in the wrong request fields.
                    request.IncludeAttachments = includeAttachments;
                },
                // OnExecute
                (service, request) => service.GetEMailFromId(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region SendEMails

        /// <summary>
        /// Two separate connections are involved: one for sending, and one that names where sent
        /// copies go. Each is converted on its own, so a null for one does not affect the other as
        /// far as this code is concerned.
        /// </summary>
        public EMailEntity[] SendEMails(EMailConnectionInfo outgoingConnectionInfo, EMailEntity[] emails, EMailConnectionInfo sentItemsConnectionInfo)
        {
            var result = Execute<
                WcfEMailService.SendEMailsRequest,
                WcfEMailService.SendEMailsResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.OutgoingConnectionInfo = EMailConnectionInfoConverter.ToServices84(outgoingConnectionInfo);
                    // The whole array is converted in one call, and the returned array is
                    // converted back the same way. How order and count match between input and
                    // output is decided by the service, not here.
                    request.Emails = EMailEntityConverter.ToServices84(emails);
                    // Nothing here stops the same EMailConnectionInfo object from being passed as
                    // both the outgoing and the sent-items argument; it is then simply converted
                    // twice into two request fields.
                    request.SentItemsConnectionInfo = EMailConnectionInfoConverter.ToServices84(sentItemsConnectionInfo);
                },
                // OnExecute
                (service, request) => service.SendEMails(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region SaveEMail

        /// <summary>
        /// Unlike Save further down, SaveEMail also sends a connection info, converted the same way
        /// as in the folder operations, next to the converted entity.
        /// </summary>
        public EMailEntity SaveEMail(EMailConnectionInfo connectionInfo, EMailEntity email)
        {
            var result = Execute<
                WcfEMailService.SaveEMailRequest,
                WcfEMailService.SaveEMailResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    // The entity is converted after the connection info, in the order the request
                    // fields are assigned. A throw from EMailEntityConverter leaves the request
                    // partly filled, and Execute sees the exception from inside the prepare
                    // lambda.
                    request.Email = EMailEntityConverter.ToServices84(email);
                },
                // OnExecute
                (service, request) => service.SaveEMail(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region AuthenticateIncoming

        /// <summary>
        /// The service's boolean is passed straight through with no conversion. Errors in transport
        /// or on the service side are not turned into false here.
        /// </summary>
        public bool AuthenticateIncoming(EMailConnectionInfo connectionInfo)
        {
            var result = Execute<
                WcfEMailService.AuthenticateIncomingRequest,
                WcfEMailService.AuthenticateIncomingResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                },
                // OnExecute
                (service, request) => service.AuthenticateIncoming(request));

            return result.Response;
        }

#endregion
#region AuthenticateOutgoing

        /// <summary>
        /// This has the same shape as AuthenticateIncoming. The two differ only in the
        /// request/response types and the service method named in the OnExecute lambda, so copying
        /// one to make the other means changing all three.
        /// </summary>
        public bool AuthenticateOutgoing(EMailConnectionInfo connectionInfo)
        {
            var result = Execute<
                WcfEMailService.AuthenticateOutgoingRequest,
                WcfEMailService.AuthenticateOutgoingResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                },
                // OnExecute
                (service, request) => service.AuthenticateOutgoing(request));

            // As with AuthenticateIncoming, the bool is taken from result.Response directly; any
            // exception from Execute propagates instead of becoming false.
            return result.Response;
        }

#endregion
#region GetFolderList

        /// <summary>
        /// When includeItemCount is set, the service decides how counts appear in the returned
        /// strings; this method does no parsing.
        /// </summary>
        public string[] GetFolderList(EMailConnectionInfo connectionInfo, bool includeItemCount)
        {
            var result = Execute<
                WcfEMailService.GetFolderListRequest,
                WcfEMailService.GetFolderListResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    // The flag is copied as given; this method does not check it against anything.
                    request.IncludeItemCount = includeItemCount;
                },
                // OnExecute
                (service, request) => service.GetFolderList(request));

            // No converter is applied, so the caller receives the very array object held in the
            // response.
            return result.Response;
        }

#endregion
#region GetAttachment

        /// <summary>
        /// The attachment is named by a message server id (int) and an attachment id (string) over
        /// the given connection. GetAttachmentFromId further down uses a mail item id and needs no
        /// connection.
        /// </summary>
        public EMailAttachment GetAttachment(EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId)
        {
            var result = Execute<
                WcfEMailService.GetAttachmentRequest,
                WcfEMailService.GetAttachmentResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    request.MessageServerId = messageServerId;
                    request.AttachmentId = attachmentId;
                },
                // OnExecute
                (service, request) => service.GetAttachment(request));

            return EMailAttachmentConverter.FromServices84(result.Response);
        }

#endregion
#region MarkAsRead

        /// <summary>
        /// messageServerIds is handed over as the same array reference. Null or empty arrays go to
        /// the service without being checked.
        /// </summary>
        public void MarkAsRead(EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read)
        {
            var result = Execute<
                WcfEMailService.MarkAsReadRequest,
                WcfEMailService.MarkAsReadResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    request.MessageServerIds = messageServerIds;
                    // Example: MarkAsRead(info, new[] { 3, 7 }, false) sends ids 3 and 7 with Read
                    // set to false, all in one request.
                    request.Read = read;
                },
                // OnExecute
                (service, request) => service.MarkAsRead(request));
        }

#endregion
#region GetFolderEMailCount

        public int GetFolderEMailCount(EMailConnectionInfo connectionInfo, bool onlyUnread)
        {
            var result = Execute<
                WcfEMailService.GetFolderEMailCountRequest,
                WcfEMailService.GetFolderEMailCountResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    // onlyUnread is copied as is, and the int in the reply is returned with no
                    // range check, so any value the service gives, including 0 or a negative
                    // number, reaches the caller.
                    request.OnlyUnread = onlyUnread;
                },
                // OnExecute
                (service, request) => service.GetFolderEMailCount(request));

            return result.Response;
        }

#endregion
#region Delete

        /// <summary>
        /// moveToFolder goes along with the delete request; what a null or empty folder name means
        /// is up to the service.
        /// </summary>
        public void Delete(EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder)
        {
            var result = Execute<
                WcfEMailService.DeleteRequest,
                WcfEMailService.DeleteResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    // The method assigns the array reference to the request and makes no copy, as
                    // MoveToFolder and GetEMailEnvelopes do with their arrays.
                    request.MessageServerIds = messageServerIds;
                    request.MoveToFolder = moveToFolder;
                },
                // OnExecute
                (service, request) => service.Delete(request));
        }

#endregion
#region MoveToFolder

        /// <summary>
        /// MoveToFolder names the target folder by string and the messages by server ids over a
        /// connection. MoveEmailsToFolder further down uses an int folder id and item ids with no
        /// connection.
        /// </summary>
        public void MoveToFolder(EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder)
        {
            var result = Execute<
                WcfEMailService.MoveToFolderRequest,
                WcfEMailService.MoveToFolderResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    request.MessageServerIds = messageServerIds;
                    request.TargetFolder = targetFolder;
                },
                // OnExecute
                (service, request) => service.MoveToFolder(request));
        }

#endregion
#region EmptyFolder

        /// <summary>
        /// Only connectionInfo and moveToFolder are sent; there is no id list, unlike Delete, which
        /// sends the same two values plus messageServerIds.
        /// </summary>
        public void EmptyFolder(EMailConnectionInfo connectionInfo, string moveToFolder)
        {
            var result = Execute<
                WcfEMailService.EmptyFolderRequest,
                WcfEMailService.EmptyFolderResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    request.MoveToFolder = moveToFolder;
                },
                // OnExecute
                (service, request) => service.EmptyFolder(request));
        }

#endregion
#region GetEMailAsStream

        /// <summary>
        /// The payload type of the reply is mapped to a System.IO.Stream by TypeConversion. The
        /// caller owns the stream it gets back.
        /// </summary>
        public System.IO.Stream GetEMailAsStream(EMailConnectionInfo connectionInfo, int messageServerId, bool stripAttachments)
        {
            var result = Execute<
                WcfEMailService.GetEMailAsStreamRequest,
                WcfEMailService.GetEMailAsStreamResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    // Example: GetEMailAsStream(info, 8, true) asks for message 8 with
                    // StripAttachments true; the stream then comes from
                    // TypeConversion.ConvertToStream on the reply.
                    request.MessageServerId = messageServerId;
                    request.StripAttachments = stripAttachments;
                },
                // OnExecute
                (service, request) => service.GetEMailAsStream(request));

            // This is the one operation that converts its reply through TypeConversion instead of
            // a type-specific converter.
            return TypeConversion.ConvertToStream(result.Response);
        }

#endregion
#region FindAddress

        /// <summary>
        /// The address string goes out unmodified. The reply is a list of EMailAddress objects,
        /// unlike GetPersonEntitiesFromEmailAddress, which returns person entities for an address.
        /// </summary>
        public EMailAddress[] FindAddress(string address)
        {
            var result = Execute<
                WcfEMailService.FindAddressRequest,
                WcfEMailService.FindAddressResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Address = address;
                },
                // OnExecute
                (service, request) => service.FindAddress(request));

            return EMailAddressConverter.FromServices84(result.Response);
        }

#endregion
#region GetEMailFromDocumentId

        /// <summary>
        /// documentId is copied unchecked, so 0 or a negative id is sent to the service like any
        /// other value.
        /// </summary>
        public EMailEntity GetEMailFromDocumentId(int documentId)
        {
            var result = Execute<
                WcfEMailService.GetEMailFromDocumentIdRequest,
                WcfEMailService.GetEMailFromDocumentIdResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.DocumentId = documentId;
                },
                // OnExecute
                (service, request) => service.GetEMailFromDocumentId(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region GetEMailEnvelopes

        /// <summary>
        /// An envelope is a light message view, which makes this cheaper than GetEMailFromId when
        /// only headers are needed for several ids.
        /// </summary>
        public EMailEnvelope[] GetEMailEnvelopes(EMailConnectionInfo connectionInfo, int[] messageServerIds)
        {
            var result = Execute<
                WcfEMailService.GetEMailEnvelopesRequest,
                WcfEMailService.GetEMailEnvelopesResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    request.MessageServerIds = messageServerIds;
                },
                // OnExecute
                (service, request) => service.GetEMailEnvelopes(request));

            // The reply goes through EMailEnvelopeConverter, the same converter GetNewMail uses.
            // Nothing here matches the returned envelopes to the ids that were sent.
            return EMailEnvelopeConverter.FromServices84(result.Response);
        }

#endregion
#region SetSubscription

        /// <summary>
        /// The folders are converted as a group. What is subscribed after the call is decided by
        /// the service from this array.
        /// </summary>
        public void SetSubscription(EMailConnectionInfo connectionInfo, EMailFolder[] folders)
        {
            var result = Execute<
                WcfEMailService.SetSubscriptionRequest,
                WcfEMailService.SetSubscriptionResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    // The folder array is converted with the array overload of
                    // EMailFolderConverter.ToServices84, inside the prepare lambda like every
                    // other conversion here.
                    request.Folders = EMailFolderConverter.ToServices84(folders);
                },
                // OnExecute
                (service, request) => service.SetSubscription(request));
        }

#endregion
#region CreateFolder

        /// <summary>
        /// Only a connection info is sent, so the folder to create has to be named inside it.
        /// DeleteFolder below works the same way.
        /// </summary>
        public void CreateFolder(EMailConnectionInfo connectionInfo)
        {
            var result = Execute<
                WcfEMailService.CreateFolderRequest,
                WcfEMailService.CreateFolderResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                },
                // OnExecute
                (service, request) => service.CreateFolder(request));
        }

#endregion
#region DeleteFolder

        public void DeleteFolder(EMailConnectionInfo connectionInfo)
        {
            var result = Execute<
                WcfEMailService.DeleteFolderRequest,
                WcfEMailService.DeleteFolderResponse>(
                // OnPrepareRequest
                request =>
                {
                    // As in CreateFolder, the connection info is the only thing sent, so whatever
                    // it holds decides which folder the service acts on.
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                },
                // OnExecute
                (service, request) => service.DeleteFolder(request));
        }

#endregion
#region CreateEMailFromDocumentEntity

        /// <summary>
        /// DocumentEntityConverter is used only here in this class, to turn the document into its
        /// contract form. The e-mail built from it comes back through the usual
        /// EMailEntityConverter.
        /// </summary>
        public EMailEntity CreateEMailFromDocumentEntity(DocumentEntity documentEntity)
        {
            var result = Execute<
                WcfEMailService.CreateEMailFromDocumentEntityRequest,
                WcfEMailService.CreateEMailFromDocumentEntityResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.DocumentEntity = DocumentEntityConverter.ToServices84(documentEntity);
                },
                // OnExecute
                (service, request) => service.CreateEMailFromDocumentEntity(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region CreateEMailFromMimeMessage

        /// <summary>
        /// The MIME text is sent as one string, so the whole message is serialized in a single
        /// request.
        /// </summary>
        public EMailEntity CreateEMailFromMimeMessage(string mimeMessage)
        {
            var result = Execute<
                WcfEMailService.CreateEMailFromMimeMessageRequest,
                WcfEMailService.CreateEMailFromMimeMessageResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.MimeMessage = mimeMessage;
                },
                // OnExecute
                (service, request) => service.CreateEMailFromMimeMessage(request));

            // The parsed result comes back as an ordinary EMailEntity through the same converter
            // as every other entity-returning operation here.
            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region GetFolderInfo

        /// <summary>
        /// Folders are sent as plain names, while the reply is EMailFolder objects. The reply
        /// length is not compared with folders.Length here.
        /// </summary>
        public EMailFolder[] GetFolderInfo(EMailConnectionInfo connectionInfo, string[] folders)
        {
            var result = Execute<
                WcfEMailService.GetFolderInfoRequest,
                WcfEMailService.GetFolderInfoResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    request.Folders = folders;
                },
                // OnExecute
                (service, request) => service.GetFolderInfo(request));

            return EMailFolderConverter.FromServices84(result.Response);
        }

#endregion
#region GetFolderHasNewEMail

        /// <summary>
        /// Only connectionInfo is sent. HasNewMail further down asks a similar yes/no question
        /// using two int ids and no connection.
        /// </summary>
        public bool GetFolderHasNewEMail(EMailConnectionInfo connectionInfo)
        {
            var result = Execute<
                WcfEMailService.GetFolderHasNewEMailRequest,
                WcfEMailService.GetFolderHasNewEMailResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                },
                // OnExecute
                (service, request) => service.GetFolderHasNewEMail(request));

            return result.Response;
        }

#endregion
#region GetEMailAddresses

        /// <summary>
        /// emailIds go out as given. The returned addresses are not matched to the ids here, so
        /// this code gives no guarantee of one address per id.
        /// </summary>
        public EMailAddress[] GetEMailAddresses(int[] emailIds)
        {
            var result = Execute<
                WcfEMailService.GetEMailAddressesRequest,
                WcfEMailService.GetEMailAddressesResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.EmailIds = emailIds;
                },
                // OnExecute
                (service, request) => service.GetEMailAddresses(request));

            return EMailAddressConverter.FromServices84(result.Response);
        }

#endregion
#region RefreshFolder

        /// <summary>
        /// The service's integer result is returned untouched, and this code gives it no meaning.
        /// </summary>
        public int RefreshFolder(EMailConnectionInfo connectionInfo, string[] folders)
        {
            var result = Execute<
                WcfEMailService.RefreshFolderRequest,
                WcfEMailService.RefreshFolderResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfo = EMailConnectionInfoConverter.ToServices84(connectionInfo);
                    // Example: RefreshFolder(info, new[] { "Inbox" }) sends one folder name and
                    // returns the service's int unchanged.
                    request.Folders = folders;
                },
                // OnExecute
                (service, request) => service.RefreshFolder(request));

            return result.Response;
        }

#endregion
#region GetEMailFromTemp

        /// <summary>
        /// This method does not touch the local file system; only the name string is sent to the
        /// service.
        /// </summary>
        public EMailEntity GetEMailFromTemp(string fileName)
        {
            var result = Execute<
                WcfEMailService.GetEMailFromTempRequest,
                WcfEMailService.GetEMailFromTempResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.FileName = fileName;
                },
                // OnExecute
                (service, request) => service.GetEMailFromTemp(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region Authenticate

        /// <summary>
        /// This is the extended-connection version of the checks done by AuthenticateIncoming and
        /// AuthenticateOutgoing.
        /// </summary>
        public bool Authenticate(EMailConnectionInfoExtended connectionInfoExtended)
        {
            var result = Execute<
                WcfEMailService.AuthenticateRequest,
                WcfEMailService.AuthenticateResponse>(
                // OnPrepareRequest
                request =>
                {
                    // EMailConnectionInfoExtendedConverter handles this operation and each
                    // extended-connection operation below, so all of them share one mapping of the
                    // extended fields.
                    request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices84(connectionInfoExtended);
                },
                // OnExecute
                (service, request) => service.Authenticate(request));

            return result.Response;
        }

#endregion
#region GetEmailMessageIds

        /// <summary>
        /// The message ids come back as a raw string array with no conversion. They are strings,
        /// unlike the int server ids used by the folder operations above.
        /// </summary>
        public string[] GetEmailMessageIds(EMailConnectionInfoExtended connectionInfoExtended)
        {
            var result = Execute<
                WcfEMailService.GetEmailMessageIdsRequest,
                WcfEMailService.GetEmailMessageIdsResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices84(connectionInfoExtended);
                },
                // OnExecute
                (service, request) => service.GetEmailMessageIds(request));

            return result.Response;
        }

#endregion
#region GetEmailsAsString

        /// <summary>
        /// Message ids are expected to be values returned by GetEmailMessageIds for the same
        /// connection. The raw message strings come back unconverted.
        /// </summary>
        public string[] GetEmailsAsString(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
        {
            var result = Execute<
                WcfEMailService.GetEmailsAsStringRequest,
                WcfEMailService.GetEmailsAsStringResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices84(connectionInfoExtended);
                    // messageIds is assigned by reference. An id unknown to the service is not
                    // filtered out here; it is sent along with the rest.
                    request.MessageIds = messageIds;
                },
                // OnExecute
                (service, request) => service.GetEmailsAsString(request));

            return result.Response;
        }

#endregion
#region DeleteExtended

        /// <summary>
        /// Deletes by the same string ids used by GetEmailsAsString. Unlike Delete, there is no
        /// moveToFolder argument.
        /// </summary>
        public void DeleteExtended(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
        {
            var result = Execute<
                WcfEMailService.DeleteExtendedRequest,
                WcfEMailService.DeleteExtendedResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices84(connectionInfoExtended);
                    request.MessageIds = messageIds;
                },
                // OnExecute
                (service, request) => service.DeleteExtended(request));
        }

#endregion
#region RelayMessage

        /// <summary>
        /// The RFC 822 text, sender and recipients are sent exactly as supplied; no header is taken
        /// from rfc822 to fill in from or recipients.
        /// </summary>
        public void RelayMessage(EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients)
        {
            var result = Execute<
                WcfEMailService.RelayMessageRequest,
                WcfEMailService.RelayMessageResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices84(connectionInfoExtended);
                    request.Rfc822 = rfc822;
                    request.From = from;
                    // recipients is assigned as the same array reference, and an empty or null
                    // array is not rejected before the call.
                    request.Recipients = recipients;
                },
                // OnExecute
                (service, request) => service.RelayMessage(request));
        }

#endregion
#region GetEMail

        /// <summary>
        /// Unlike GetEMailFromId, this looks up a stored e-mail by its own id and needs no
        /// connection info.
        /// </summary>
        public EMailEntity GetEMail(int id, bool includeAttachments)
        {
            var result = Execute<
                WcfEMailService.GetEMailRequest,
                WcfEMailService.GetEMailResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Id = id;
                    // Example: GetEMail(10, false) sends Id 10 with IncludeAttachments false and
                    // returns the converted entity.
                    request.IncludeAttachments = includeAttachments;
                },
                // OnExecute
                (service, request) => service.GetEMail(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region MarkEmailsAsRead

        /// <summary>
        /// This is the id-based counterpart of MarkAsRead: no connection info is sent, only the ids
        /// and the read flag.
        /// </summary>
        public void MarkEmailsAsRead(int[] ids, bool read)
        {
            var result = Execute<
                WcfEMailService.MarkEmailsAsReadRequest,
                WcfEMailService.MarkEmailsAsReadResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Ids = ids;
                    request.Read = read;
                },
                // OnExecute
                (service, request) => service.MarkEmailsAsRead(request));
        }

#endregion
#region DeleteEmails

        /// <summary>
        /// Like Delete, but it takes ids with no connection info; moveToFolder is copied the same
        /// way.
        /// </summary>
        public void DeleteEmails(int[] ids, string moveToFolder)
        {
            var result = Execute<
                WcfEMailService.DeleteEmailsRequest,
                WcfEMailService.DeleteEmailsResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Ids = ids;
                    request.MoveToFolder = moveToFolder;
                },
                // OnExecute
                (service, request) => service.DeleteEmails(request));
        }

#endregion
#region MoveEmailsToTrash

        /// <summary>
        /// Only the ids are sent; no target folder is chosen on this side.
        /// </summary>
        public void MoveEmailsToTrash(int[] ids)
        {
            var result = Execute<
                WcfEMailService.MoveEmailsToTrashRequest,
                WcfEMailService.MoveEmailsToTrashResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Ids = ids;
                },
                // OnExecute
                (service, request) => service.MoveEmailsToTrash(request));
        }

#endregion
#region Save

        /// <summary>
        /// Save, SaveToMailServer and SaveDraft all send one converted entity and return the
        /// version the service produced, which the caller should use from then on.
        /// </summary>
        public EMailEntity Save(EMailEntity email)
        {
            var result = Execute<
                WcfEMailService.SaveRequest,
                WcfEMailService.SaveResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Email = EMailEntityConverter.ToServices84(email);
                },
                // OnExecute
                (service, request) => service.Save(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region SaveToMailServer

        /// <summary>
        /// This has the same request shape as Save, one converted entity in the Email field, and
        /// differs only in the service operation called.
        /// </summary>
        public EMailEntity SaveToMailServer(EMailEntity email)
        {
            var result = Execute<
                WcfEMailService.SaveToMailServerRequest,
                WcfEMailService.SaveToMailServerResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Email = EMailEntityConverter.ToServices84(email);
                },
                // OnExecute
                (service, request) => service.SaveToMailServer(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region Send

        /// <summary>
        /// Unlike SendEMails, this takes no connection info, so the service has to choose the
        /// sending account.
        /// </summary>
        public EMailEntity[] Send(EMailEntity[] emails)
        {
            var result = Execute<
                WcfEMailService.SendRequest,
                WcfEMailService.SendResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Emails = EMailEntityConverter.ToServices84(emails);
                },
                // OnExecute
                (service, request) => service.Send(request));

            // The reply is converted as in SendEMails, so both send operations return EMailEntity
            // arrays built by the same converter.
            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region CreateForwardEmail

        /// <summary>
        /// The given email is converted and sent. The forward comes back as a new converted entity,
        /// and this method assigns nothing back to the caller's object.
        /// </summary>
        public EMailEntity CreateForwardEmail(EMailEntity email)
        {
            var result = Execute<
                WcfEMailService.CreateForwardEmailRequest,
                WcfEMailService.CreateForwardEmailResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Email = EMailEntityConverter.ToServices84(email);
                },
                // OnExecute
                (service, request) => service.CreateForwardEmail(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region FindContactOrPersonByEmailName

        public ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress)
        {
            var result = Execute<
                WcfEMailService.FindContactOrPersonByEmailNameRequest,
                WcfEMailService.FindContactOrPersonByEmailNameResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Name = name;
                    // name and emailAddress are both copied unchecked, so either may be null or
                    // empty as far as this code goes.
                    request.EmailAddress = emailAddress;
                },
                // OnExecute
                (service, request) => service.FindContactOrPersonByEmailName(request));

            return ContactOrPersonFromEmailConverter.FromServices84(result.Response);
        }

#endregion
#region RefreshFolderForAssociate

        /// <summary>
        /// Here the reply is a single string, while RefreshFolder returns an int.
        /// </summary>
        public string RefreshFolderForAssociate(string[] folders)
        {
            var result = Execute<
                WcfEMailService.RefreshFolderForAssociateRequest,
                WcfEMailService.RefreshFolderForAssociateResponse>(
                // OnPrepareRequest
                request =>
                {
                    // No connection info is sent here, only the folder names.
                    request.Folders = folders;
                },
                // OnExecute
                (service, request) => service.RefreshFolderForAssociate(request));

            return result.Response;
        }

#endregion
#region GetNewMail

        /// <summary>
        /// Folders are given as integer ids here, whereas RefreshFolder takes folder names.
        /// </summary>
        public EMailEnvelope[] GetNewMail(int[] folders)
        {
            var result = Execute<
                WcfEMailService.GetNewMailRequest,
                WcfEMailService.GetNewMailResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Folders = folders;
                },
                // OnExecute
                (service, request) => service.GetNewMail(request));

            return EMailEnvelopeConverter.FromServices84(result.Response);
        }

#endregion
#region CacheFolderList

        /// <summary>
        /// The request is empty, and the folder objects that come back are converted and returned;
        /// this method keeps no copy of them.
        /// </summary>
        public EMailFolder[] CacheFolderList()
        {
            var result = Execute<
                WcfEMailService.CacheFolderListRequest,
                WcfEMailService.CacheFolderListResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.CacheFolderList(request));

            return EMailFolderConverter.FromServices84(result.Response);
        }

#endregion
#region MoveEmailsToFolder

        public void MoveEmailsToFolder(int folderId, int[] emailItemIds)
        {
            var result = Execute<
                WcfEMailService.MoveEmailsToFolderRequest,
                WcfEMailService.MoveEmailsToFolderResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.FolderId = folderId;
                    // Example: MoveEmailsToFolder(5, new[] { 11, 12 }) sends FolderId 5 and
                    // EmailItemIds 11 and 12 in one request.
                    request.EmailItemIds = emailItemIds;
                },
                // OnExecute
                (service, request) => service.MoveEmailsToFolder(request));
        }

#endregion
#region GetMailFromMessageId

        public EMailEntity GetMailFromMessageId(string messageId)
        {
            var result = Execute<
                WcfEMailService.GetMailFromMessageIdRequest,
                WcfEMailService.GetMailFromMessageIdResponse>(
                // OnPrepareRequest
                request =>
                {
                    // The id string is sent as given; this method does not parse or normalise it.
                    request.MessageId = messageId;
                },
                // OnExecute
                (service, request) => service.GetMailFromMessageId(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region GetMailFromInReplyTo

        public EMailEntity GetMailFromInReplyTo(string messageId)
        {
            var result = Execute<
                WcfEMailService.GetMailFromInReplyToRequest,
                WcfEMailService.GetMailFromInReplyToResponse>(
                // OnPrepareRequest
                request =>
                {
                    // The parameter is named messageId here too and goes into a request field of
                    // the same name; only the service operation differs from GetMailFromMessageId.
                    request.MessageId = messageId;
                },
                // OnExecute
                (service, request) => service.GetMailFromInReplyTo(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region SendAndSaveEmailToTmpDocument

        /// <summary>
        /// The string that comes back is returned unchanged; this code does not read or open it.
        /// </summary>
        public string SendAndSaveEmailToTmpDocument(EMailEntity email, bool stripAttachments)
        {
            var result = Execute<
                WcfEMailService.SendAndSaveEmailToTmpDocumentRequest,
                WcfEMailService.SendAndSaveEmailToTmpDocumentResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Email = EMailEntityConverter.ToServices84(email);
                    request.StripAttachments = stripAttachments;
                },
                // OnExecute
                (service, request) => service.SendAndSaveEmailToTmpDocument(request));

            return result.Response;
        }

#endregion
#region SaveEmailToTmpDocument

        /// <summary>
        /// Sends folderId in addition to what SendAndSaveEmailToTmpDocument sends, and passes the
        /// string reply through in the same way.
        /// </summary>
        public string SaveEmailToTmpDocument(EMailEntity email, int folderId, bool stripAttachments)
        {
            var result = Execute<
                WcfEMailService.SaveEmailToTmpDocumentRequest,
                WcfEMailService.SaveEmailToTmpDocumentResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.Email = EMailEntityConverter.ToServices84(email);
                    request.FolderId = folderId;
                    request.StripAttachments = stripAttachments;
                },
                // OnExecute
                (service, request) => service.SaveEmailToTmpDocument(request));

            return result.Response;
        }

#endregion
#region SaveDraft

        public EMailEntity SaveDraft(EMailEntity entity)
        {
            var result = Execute<
                WcfEMailService.SaveDraftRequest,
                WcfEMailService.SaveDraftResponse>(
                // OnPrepareRequest
                request =>
                {
                    // The request field here is Entity, not Email as in Save and SaveToMailServer,
                    // so code copied between these methods has to keep the field names apart.
                    request.Entity = EMailEntityConverter.ToServices84(entity);
                },
                // OnExecute
                (service, request) => service.SaveDraft(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region SetRepliedAt

        public void SetRepliedAt(string messageId)
        {
            var result = Execute<
                WcfEMailService.SetRepliedAtRequest,
                WcfEMailService.SetRepliedAtResponse>(
                // OnPrepareRequest
                request =>
                {
                    // Only the message id string is sent; no time value goes from this side.
                    request.MessageId = messageId;
                },
                // OnExecute
                (service, request) => service.SetRepliedAt(request));
        }

#endregion
#region GetEMailFromDocumentIdWithoutAttachmentStream

        /// <summary>
        /// This reads the same document as GetEMailFromDocumentId through a separate service
        /// operation, so the two cannot be swapped without a change on the service side.
        /// </summary>
        public EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId)
        {
            var result = Execute<
                WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamRequest,
                WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamResponse>(
                // OnPrepareRequest
                request =>
                {
                    // documentId is copied unchecked, exactly as in GetEMailFromDocumentId; only
                    // the service operation named in OnExecute differs.
                    request.DocumentId = documentId;
                },
                // OnExecute
                (service, request) => service.GetEMailFromDocumentIdWithoutAttachmentStream(request));

            return EMailEntityConverter.FromServices84(result.Response);
        }

#endregion
#region GetAttachmentFromId

        /// <summary>
        /// No connection info is needed. mailItemId and attachmentId are sent, and the reply uses
        /// the same converter as GetAttachment.
        /// </summary>
        public EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId)
        {
            var result = Execute<
                WcfEMailService.GetAttachmentFromIdRequest,
                WcfEMailService.GetAttachmentFromIdResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.MailItemId = mailItemId;
                    request.AttachmentId = attachmentId;
                },
                // OnExecute
                (service, request) => service.GetAttachmentFromId(request));

            return EMailAttachmentConverter.FromServices84(result.Response);
        }

#endregion
#region TestAuthenticate

        /// <summary>
        /// Sends an empty request; the result depends only on the current session on the service
        /// side.
        /// </summary>
        public bool TestAuthenticate()
        {
            var result = Execute<
                WcfEMailService.TestAuthenticateRequest,
                WcfEMailService.TestAuthenticateResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.TestAuthenticate(request));

            return result.Response;
        }

#endregion
#region ToggleSubscription

        /// <summary>
        /// Sets one folder's status by id, whereas SetSubscription sends a whole folder array over
        /// a connection. subscriptionStatus is sent as given, so this side sets a value rather than
        /// flipping one.
        /// </summary>
        public void ToggleSubscription(int folderId, bool subscriptionStatus)
        {
            var result = Execute<
                WcfEMailService.ToggleSubscriptionRequest,
                WcfEMailService.ToggleSubscriptionResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.FolderId = folderId;
                    request.SubscriptionStatus = subscriptionStatus;
                },
                // OnExecute
                (service, request) => service.ToggleSubscription(request));
        }

#endregion
#region HasNewMail

        /// <summary>
        /// Both ids are sent as they are, and the boolean is returned without conversion.
        /// </summary>
        public bool HasNewMail(int mailItemId, int folderId)
        {
            var result = Execute<
                WcfEMailService.HasNewMailRequest,
                WcfEMailService.HasNewMailResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.MailItemId = mailItemId;
                    // Both ids are ints, so HasNewMail(4, 100) compiles just like HasNewMail(100,
                    // 4) but sends the values in each other's fields.
                    request.FolderId = folderId;
                },
                // OnExecute
                (service, request) => service.HasNewMail(request));

            return result.Response;
        }

#endregion
#region LatestItemIdByFolder

        /// <summary>
        /// The folder id is copied unchecked, and the int reply is returned with no range check.
        /// </summary>
        public int LatestItemIdByFolder(int folderId)
        {
            var result = Execute<
                WcfEMailService.LatestItemIdByFolderRequest,
                WcfEMailService.LatestItemIdByFolderResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.FolderId = folderId;
                },
                // OnExecute
                (service, request) => service.LatestItemIdByFolder(request));

            return result.Response;
        }

#endregion
#region GetEMailSOInfo

        /// <summary>
        /// The id goes into request.EMailSOInfoId, and the reply uses the same EMailSOInfoConverter
        /// as CreateDefaultEMailSOInfo.
        /// </summary>
        public EMailSOInfo GetEMailSOInfo(int eMailSOInfoId)
        {
            var result = Execute<
                WcfEMailService.GetEMailSOInfoRequest,
                WcfEMailService.GetEMailSOInfoResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.EMailSOInfoId = eMailSOInfoId;
                },
                // OnExecute
                (service, request) => service.GetEMailSOInfo(request));

            return EMailSOInfoConverter.FromServices84(result.Response);
        }

#endregion
#region GetEMailAccount

        /// <summary>
        /// The account is fetched by id and converted with EMailAccountConverter, the same mapping
        /// SaveEMailAccount uses on the way out.
        /// </summary>
        public EMailAccount GetEMailAccount(int eMailAccountId)
        {
            var result = Execute<
                WcfEMailService.GetEMailAccountRequest,
                WcfEMailService.GetEMailAccountResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.EMailAccountId = eMailAccountId;
                },
                // OnExecute
                (service, request) => service.GetEMailAccount(request));

            return EMailAccountConverter.FromServices84(result.Response);
        }

#endregion
#region GetEMailAccountFromEMailAddress

        /// <summary>
        /// fromAddress is sent as the only value. A match, or none, is decided by the service, and
        /// whatever comes back goes through the converter.
        /// </summary>
        public EMailAccount GetEMailAccountFromEMailAddress(string fromAddress)
        {
            var result = Execute<
                WcfEMailService.GetEMailAccountFromEMailAddressRequest,
                WcfEMailService.GetEMailAccountFromEMailAddressResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.FromAddress = fromAddress;
                },
                // OnExecute
                (service, request) => service.GetEMailAccountFromEMailAddress(request));

            return EMailAccountConverter.FromServices84(result.Response);
        }

#endregion
#region GetCurrentAccountId

        /// <summary>
        /// The request is empty, so which account counts as current is decided by the service and
        /// not by anything this client sends.
        /// </summary>
        public int GetCurrentAccountId()
        {
            var result = Execute<
                WcfEMailService.GetCurrentAccountIdRequest,
                WcfEMailService.GetCurrentAccountIdResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.GetCurrentAccountId(request));

            return result.Response;
        }

#endregion
#region GetCurrentAccount

        /// <summary>
        /// Like GetCurrentAccountId, this sends nothing; here the whole account comes back through
        /// EMailAccountConverter instead of just its id.
        /// </summary>
        public EMailAccount GetCurrentAccount()
        {
            var result = Execute<
                WcfEMailService.GetCurrentAccountRequest,
                WcfEMailService.GetCurrentAccountResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.GetCurrentAccount(request));

            return EMailAccountConverter.FromServices84(result.Response);
        }

#endregion
#region GetReadySyncEmailAccounts

        /// <summary>
        /// Accounts are converted from the older contract type. The caller can pass them back
        /// unchanged to SyncEmailAccount or SyncEmailAccounts, which convert them again.
        /// </summary>
        public SyncUserAccount[] GetReadySyncEmailAccounts()
        {
            var result = Execute<
                WcfEMailService.GetReadySyncEmailAccountsRequest,
                WcfEMailService.GetReadySyncEmailAccountsResponse>(
                // OnPrepareRequest
                request =>
                {
                },
                // OnExecute
                (service, request) => service.GetReadySyncEmailAccounts(request));

            return SyncUserAccountConverter.FromServices84(result.Response);
        }

#endregion
#region SyncEmailAccount

        /// <summary>
        /// This is the single-account form of SyncEmailAccounts; it uses the single-object overload
        /// of SyncUserAccountConverter.ToServices84.
        /// </summary>
        public void SyncEmailAccount(SyncUserAccount syncUserAccount)
        {
            var result = Execute<
                WcfEMailService.SyncEmailAccountRequest,
                WcfEMailService.SyncEmailAccountResponse>(
                // OnPrepareRequest
                request =>
                {
                    request.SyncUserAccount = SyncUserAccountConverter.ToServices84(syncUserAccount);
                },
                // OnExecute
                (service, request) => service.SyncEmailAccount(request));
        }

#endregion
#region SyncEmailAccounts

        /// <summary>
        /// The whole array goes in one request, so one failing call affects every account in it.
        /// </summary>
        public void SyncEmailAccounts(SyncUserAccount[] syncUserAccounts)
        {
            var result = Execute<
                WcfEMailService.SyncEmailAccountsRequest,
                WcfEMailService.SyncEmailAccountsResponse>(
                // OnPrepareRequest
                request =>
                {
                    // The array overload converts every account inside the prepare lambda before
                    // the one service call is made.
                    request.SyncUserAccounts = SyncUserAccountConverter.ToServices84(syncUserAccounts);
                },
                // OnExecute
                (service, request) => service.SyncEmailAccounts(request));
        }

#endregion
    #endregion
    }
}
