/*
 * Forwards each email-agent operation to the Services86 WCF email service and turns the service's
 * typed reply back into the program's own entity types. Every method passes two anonymous
 * delegates to the inherited Execute. The first fills a fresh request object from the method's
 * arguments, converting internal entities to contract types with the matching V86Con converter's
 * ToServices86. The second invokes the matching IWcfEMailService operation with that request. The
 * Response member of the result is then converted back with FromServices86, returned unchanged
 * when it is a bool, int, string or string array, turned into a Stream by
 * TypeConversion.ConvertToStream, or dropped by the void methods. The class declares no fields, so
 * calls share no state here and need no set order among themselves.
 */
using System;

using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.CRM.Services.Reflection;
using NEntity = ZenreTix.CRM.Services;
using V86 = ZenreTix.Services86;
using V86Wcf = ZenreTix.Services86.Wcf;
using V86W = ZenreTix.Services86.Wcf.WcfEMailService;
using V86Con = ZenreTix.Services86.Converters;
using ZenreTix.CRM.Services.Util;
using System.IO;
using ZenreTix.Services86;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// This is the actual <see cref="EMailAgentWcfProxy"/> WCF Proxy class.
    /// </summary>
    [AgentRemote(typeof(IEMailAgent), ServiceAgentVersion.Services86)]
    public class EMailAgentWcfProxy : SoWcfClient<V86Wcf.IWcfEMailService>,
                                      IEMailAgent
    {
        /// <see cref="IEMailAgent.CreateDefaultEMailAddress"/>
        public NEntity.EMailAddress CreateDefaultEMailAddress()
        {
            // The request delegate is left empty because this operation takes no input. The
            // delegate itself is still required, because Execute expects both a request-filling
            // step and a service call.
            return V86Con.EMailAddressConverter.FromServices86(Execute<V86W.CreateDefaultEMailAddressRequest, V86W.CreateDefaultEMailAddressResponse>(
                delegate(V86W.CreateDefaultEMailAddressRequest request)
                {
                },
                delegate(V86Wcf.IWcfEMailService service, V86W.CreateDefaultEMailAddressRequest request)
                {
                    // The typed response from this call is what Execute hands back. Its Response
                    // member is passed to EMailAddressConverter.FromServices86, so the caller
                    // receives an internal EMailAddress and never the contract object.
                    return service.CreateDefaultEMailAddress(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.CreateDefaultEMailAttachment"/>
        public NEntity.EMailAttachment CreateDefaultEMailAttachment()
        {
            // This is the same empty-request pattern as CreateDefaultEMailAddress, paired with
            // EMailAttachmentConverter. The converter has to match the Response type of
            // CreateDefaultEMailAttachmentResponse, so changing one without the other breaks
            // compilation, not just behaviour. Nothing in this class stores the default object, so
            // every call goes through Execute again.
            return V86Con.EMailAttachmentConverter.FromServices86(Execute<V86W.CreateDefaultEMailAttachmentRequest, V86W.CreateDefaultEMailAttachmentResponse>(
                delegate (V86W.CreateDefaultEMailAttachmentRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateDefaultEMailAttachmentRequest request)
                {
                    // The request object is the one the first delegate was given, so the service
                    // receives it exactly as that empty delegate left it.
                    return service.CreateDefaultEMailAttachment(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.CreateDefaultEMailConnectionInfo"/>
        public NEntity.EMailConnectionInfo CreateDefaultEMailConnectionInfo()
        {
            // This returns a default plain connection info. It uses EMailConnectionInfoConverter,
            // which is the converter the connection-based operations below also use on their
            // ToServices86 side.
            return V86Con.EMailConnectionInfoConverter.FromServices86(Execute<V86W.CreateDefaultEMailConnectionInfoRequest, V86W.CreateDefaultEMailConnectionInfoResponse>(
                delegate (V86W.CreateDefaultEMailConnectionInfoRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateDefaultEMailConnectionInfoRequest request)
                {
                    // The service builds the default, and the proxy only converts what comes back.
                    return service.CreateDefaultEMailConnectionInfo(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.CreateDefaultEMailConnectionInfoExtended"/>
        public NEntity.EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended()
        {
            // The extended connection info has its own response type and its own converter,
            // EMailConnectionInfoExtendedConverter. It must not be swapped for the plain
            // EMailConnectionInfoConverter, because the two contract types are distinct.
            return V86Con.EMailConnectionInfoExtendedConverter.FromServices86(Execute<V86W.CreateDefaultEMailConnectionInfoExtendedRequest, V86W.CreateDefaultEMailConnectionInfoExtendedResponse>(
                delegate (V86W.CreateDefaultEMailConnectionInfoExtendedRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateDefaultEMailConnectionInfoExtendedRequest request)
                {
                    return service.CreateDefaultEMailConnectionInfoExtended(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.CreateDefaultEMailCustomHeader"/>
        public NEntity.EMailCustomHeader CreateDefaultEMailCustomHeader()
        {
            // The default custom header is produced the same way, with an empty request and
            // FromServices86 on the Response.
            return V86Con.EMailCustomHeaderConverter.FromServices86(Execute<V86W.CreateDefaultEMailCustomHeaderRequest, V86W.CreateDefaultEMailCustomHeaderResponse>(
                delegate (V86W.CreateDefaultEMailCustomHeaderRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateDefaultEMailCustomHeaderRequest request)
                {
                    return service.CreateDefaultEMailCustomHeader(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.CreateDefaultEMailEntity"/>
        public NEntity.EMailEntity CreateDefaultEMailEntity()
        {
            // The default EMailEntity returned here is built from the service's reply. Callers
            // that want to send or save it pass it back through the Save, SaveEMail or Send
            // methods, which convert it again with ToServices86.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.CreateDefaultEMailEntityRequest, V86W.CreateDefaultEMailEntityResponse>(
                delegate (V86W.CreateDefaultEMailEntityRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateDefaultEMailEntityRequest request)
                {
                    return service.CreateDefaultEMailEntity(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.CreateDefaultEMailEnvelope"/>
        public NEntity.EMailEnvelope CreateDefaultEMailEnvelope()
        {
            // The default envelope uses EMailEnvelopeConverter in its single-object form.
            // GetEMailEnvelopes and GetNewMail use the same converter for arrays.
            return V86Con.EMailEnvelopeConverter.FromServices86(Execute<V86W.CreateDefaultEMailEnvelopeRequest, V86W.CreateDefaultEMailEnvelopeResponse>(
                delegate (V86W.CreateDefaultEMailEnvelopeRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateDefaultEMailEnvelopeRequest request)
                {
                    return service.CreateDefaultEMailEnvelope(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.CreateDefaultEMailFolder"/>
        public NEntity.EMailFolder CreateDefaultEMailFolder()
        {
            // The default folder comes from EMailFolderConverter.FromServices86. The same
            // converter serves GetFolderInfo, SetSubscription and CacheFolderList.
            return V86Con.EMailFolderConverter.FromServices86(Execute<V86W.CreateDefaultEMailFolderRequest, V86W.CreateDefaultEMailFolderResponse>(
                delegate (V86W.CreateDefaultEMailFolderRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateDefaultEMailFolderRequest request)
                {
                    return service.CreateDefaultEMailFolder(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.CreateDefaultEMailSOInfo"/>
        public NEntity.EMailSOInfo CreateDefaultEMailSOInfo()
        {
            // The default EMailSOInfo comes back through EMailSOInfoConverter, which
            // GetEMailSOInfo also uses.
            return V86Con.EMailSOInfoConverter.FromServices86(Execute<V86W.CreateDefaultEMailSOInfoRequest, V86W.CreateDefaultEMailSOInfoResponse>(
                delegate (V86W.CreateDefaultEMailSOInfoRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateDefaultEMailSOInfoRequest request)
                {
                    return service.CreateDefaultEMailSOInfo(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.CreateDefaultEMailAccount"/>
        public NEntity.EMailAccount CreateDefaultEMailAccount()
        {
            // The default account is converted with EMailAccountConverter. That converter is used
            // in both directions by SaveEMailAccount, so a default obtained here can be edited and
            // passed straight back to SaveEMailAccount.
            return V86Con.EMailAccountConverter.FromServices86(Execute<V86W.CreateDefaultEMailAccountRequest, V86W.CreateDefaultEMailAccountResponse>(
                delegate (V86W.CreateDefaultEMailAccountRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateDefaultEMailAccountRequest request)
                {
                    return service.CreateDefaultEMailAccount(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.SaveEMailAccount"/>
        public NEntity.EMailAccount SaveEMailAccount(NEntity.EMailAccount eMailAccount)
        {
            // The result is converted from the response, not taken from the argument, so any
            // values the service assigns on save are only visible in the returned entity. The
            // eMailAccount passed in is never updated by this method.
            return V86Con.EMailAccountConverter.FromServices86(Execute<V86W.SaveEMailAccountRequest, V86W.SaveEMailAccountResponse>(
                delegate (V86W.SaveEMailAccountRequest request)
                {
                    // ToServices86 runs inside the request delegate. The account is therefore
                    // converted only when Execute invokes this delegate, not when SaveEMailAccount
                    // is entered, and any exception from the converter surfaces from within
                    // Execute.
                    request.EMailAccount = V86Con.EMailAccountConverter.ToServices86(eMailAccount);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SaveEMailAccountRequest request)
                {
                    // The Response member of SaveEMailAccountResponse is an account, which the
                    // outer call converts back. This differs from DeleteEMailAccount, whose
                    // response is discarded.
                    return service.SaveEMailAccount(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.DeleteEMailAccount"/>
        public void DeleteEMailAccount(int eMailAccountId)
        {
            // The Execute result is discarded because the operation has no payload. Callers learn
            // of a failure only through whatever Execute throws.
            Execute<V86W.DeleteEMailAccountRequest, V86W.DeleteEMailAccountResponse>(
                delegate (V86W.DeleteEMailAccountRequest request)
                {
                    // The id is an int copied as it stands. A value of 0 or a negative id is not
                    // rejected here and reaches the service unchanged, so any range check belongs
                    // to the service.
                    request.EMailAccountId = eMailAccountId;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.DeleteEMailAccountRequest request)
                {
                    return service.DeleteEMailAccount(request);
                }
                );
        }

        /// <see cref="IEMailAgent.GetPersonEntitiesFromEmailAddress"/>
        public NEntity.PersonEntity[] GetPersonEntitiesFromEmailAddress(string emailAddress)
        {
            // The Response is an array, so the array overload of
            // PersonEntityConverter.FromServices86 is used. The caller gets one internal
            // PersonEntity per contract entity the service returned.
            return V86Con.PersonEntityConverter.FromServices86(Execute<V86W.GetPersonEntitiesFromEmailAddressRequest, V86W.GetPersonEntitiesFromEmailAddressResponse>(
                delegate (V86W.GetPersonEntitiesFromEmailAddressRequest request)
                {
                    // The address string goes out exactly as given. No trimming, case change or
                    // format check happens in this proxy, so "A@B" and "a@b" reach the service as
                    // two different strings.
                    request.EmailAddress = emailAddress;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetPersonEntitiesFromEmailAddressRequest request)
                {
                    return service.GetPersonEntitiesFromEmailAddress(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetEMailFromId"/>
        public NEntity.EMailEntity GetEMailFromId(NEntity.EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses, ZenreTix.Data.EMailFlags flags, bool includeAttachments)
        {
            // The flags are mapped with EMailFlagsConverter rather than assigned directly, because
            // the internal flags type and the contract flags type are separate types.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.GetEMailFromIdRequest, V86W.GetEMailFromIdResponse>(
                delegate (V86W.GetEMailFromIdRequest request)
                {
                    // The connection is converted first. If EMailConnectionInfoConverter throws,
                    // the following four assignments never run and the service operation is never
                    // reached.
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    // MessageServerId and the other scalar values are assigned directly, with no
                    // conversion or bounds check.
                    request.MessageServerId = messageServerId;
                    request.LookupAddresses = lookupAddresses;
                    // Only the flags need a converter among the scalar arguments.
                    // EMailFlagsConverter maps from the ZenreTix.Data.EMailFlags type to the
                    // contract's flags type.
                    request.Flags = V86Con.EMailFlagsConverter.ToServices86(flags);
                    request.IncludeAttachments = includeAttachments;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailFromIdRequest request)
                {
                    // The single EMailEntity Response is converted by EMailEntityConverter, the
                    // same converter used for the many other email-returning methods below.
                    return service.GetEMailFromId(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.SendEMails"/>
        public NEntity.EMailEntity[] SendEMails(NEntity.EMailConnectionInfo outgoingConnectionInfo, NEntity.EMailEntity[] emails, NEntity.EMailConnectionInfo sentItemsConnectionInfo)
        {
            // Outgoing and sent-items connection details are converted independently. The returned
            // array comes from the response, so callers should use it rather than the emails they
            // passed in.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.SendEMailsRequest, V86W.SendEMailsResponse>(
                delegate (V86W.SendEMailsRequest request)
                {
                    // This one converter handles both connection arguments. Each ToServices86 call
                    // is independent, so the two connections can differ freely.
                    request.OutgoingConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(outgoingConnectionInfo);
                    // The whole emails array goes through one ToServices86 call and into one
                    // request. For two emails there is one service call carrying both, not two
                    // calls.
                    request.Emails = V86Con.EMailEntityConverter.ToServices86(emails);
                    request.SentItemsConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(sentItemsConnectionInfo);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SendEMailsRequest request)
                {
                    // The Response is an array converted by the array overload of
                    // EMailEntityConverter.FromServices86.
                    return service.SendEMails(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.SaveEMail"/>
        public NEntity.EMailEntity SaveEMail(NEntity.EMailConnectionInfo connectionInfo, NEntity.EMailEntity email)
        {
            // Unlike SaveEMailAccount, this save sends a connection along with the entity. Both
            // are converted inside the request delegate, connection first.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.SaveEMailRequest, V86W.SaveEMailResponse>(
                delegate (V86W.SaveEMailRequest request)
                {
                    // The connection is converted before the email. A failure in this step stops
                    // the delegate before the email is converted.
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    request.Email = V86Con.EMailEntityConverter.ToServices86(email);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SaveEMailRequest request)
                {
                    // The saved email comes back as the Response and is converted anew, so the
                    // email argument object stays as the caller passed it.
                    return service.SaveEMail(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.AuthenticateIncoming"/>
        public bool AuthenticateIncoming(NEntity.EMailConnectionInfo connectionInfo)
        {
            // The bool Response is returned without conversion. False is the service's answer,
            // while a call failure surfaces through Execute instead.
            return Execute<V86W.AuthenticateIncomingRequest, V86W.AuthenticateIncomingResponse>(
                delegate (V86W.AuthenticateIncomingRequest request)
                {
                    // No other request field is set; the converted connection is the whole input.
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.AuthenticateIncomingRequest request)
                {
                    return service.AuthenticateIncoming(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.AuthenticateOutgoing"/>
        public bool AuthenticateOutgoing(NEntity.EMailConnectionInfo connectionInfo)
        {
            // The request shape and converter are the same as in AuthenticateIncoming. Only the
            // service operation differs, so the proxy itself draws no distinction between the two
            // kinds of connection.
            return Execute<V86W.AuthenticateOutgoingRequest, V86W.AuthenticateOutgoingResponse>(
                delegate (V86W.AuthenticateOutgoingRequest request)
                {
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.AuthenticateOutgoingRequest request)
                {
                    // The bool Response is returned unchanged, as in AuthenticateIncoming.
                    return service.AuthenticateOutgoing(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.GetFolderList"/>
        public string[] GetFolderList(NEntity.EMailConnectionInfo connectionInfo, bool includeItemCount)
        {
            // Folder names come back as plain strings and need no converter.
            return Execute<V86W.GetFolderListRequest, V86W.GetFolderListResponse>(
                delegate (V86W.GetFolderListRequest request)
                {
                    // The connection is the only converted value; includeItemCount is a plain bool
                    // copied next.
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    request.IncludeItemCount = includeItemCount;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetFolderListRequest request)
                {
                    // The string array Response is returned as the service built it. Any
                    // per-folder detail the service adds can only be inside those strings, and
                    // this proxy does not parse them.
                    return service.GetFolderList(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.GetAttachment"/>
        public NEntity.EMailAttachment GetAttachment(NEntity.EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId)
        {
            // An attachment is addressed here by three values: the converted connection, the
            // message's server id and the attachment id string. GetAttachmentFromId reaches an
            // attachment with a mail item id instead of a connection.
            return V86Con.EMailAttachmentConverter.FromServices86(Execute<V86W.GetAttachmentRequest, V86W.GetAttachmentResponse>(
                delegate (V86W.GetAttachmentRequest request)
                {
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    request.MessageServerId = messageServerId;
                    // The attachment id is a string and is copied as is, with no check that it is
                    // non-empty.
                    request.AttachmentId = attachmentId;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetAttachmentRequest request)
                {
                    // The single attachment Response is converted by EMailAttachmentConverter, the
                    // converter also used by CreateDefaultEMailAttachment.
                    return service.GetAttachment(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.MarkAsRead"/>
        public void MarkAsRead(NEntity.EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read)
        {
            // messageServerIds is assigned directly to the request, so a null or empty array
            // reaches the service as it is. This proxy performs no checks on it.
            Execute<V86W.MarkAsReadRequest, V86W.MarkAsReadResponse>(
                delegate (V86W.MarkAsReadRequest request)
                {
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    // The array reference is set on the request with no loop. Passing ids {5, 9}
                    // yields one service call covering both values.
                    request.MessageServerIds = messageServerIds;
                    request.Read = read;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.MarkAsReadRequest request)
                {
                    // The response is not read, because MarkAsRead returns void.
                    return service.MarkAsRead(request);
                }
                );
        }

        /// <see cref="IEMailAgent.GetFolderEMailCount"/>
        public int GetFolderEMailCount(NEntity.EMailConnectionInfo connectionInfo, bool onlyUnread)
        {
            // The int Response is returned without conversion. Which messages count is left to the
            // service, which receives onlyUnread as given.
            return Execute<V86W.GetFolderEMailCountRequest, V86W.GetFolderEMailCountResponse>(
                delegate (V86W.GetFolderEMailCountRequest request)
                {
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    request.OnlyUnread = onlyUnread;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetFolderEMailCountRequest request)
                {
                    // GetFolderEMailCountResponse decides the int type of the value this method
                    // returns.
                    return service.GetFolderEMailCount(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.Delete"/>
        public void Delete(NEntity.EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder)
        {
            // moveToFolder is passed through unchanged, and how a null or empty value is
            // interpreted is decided by the service.
            Execute<V86W.DeleteRequest, V86W.DeleteResponse>(
                delegate (V86W.DeleteRequest request)
                {
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    // As in MarkAsRead, the id array reference goes straight into the request.
                    request.MessageServerIds = messageServerIds;
                    request.MoveToFolder = moveToFolder;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.DeleteRequest request)
                {
                    // Delete returns void, so nothing from this response reaches the caller.
                    return service.Delete(request);
                }
                );
        }

        /// <see cref="IEMailAgent.MoveToFolder"/>
        public void MoveToFolder(NEntity.EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder)
        {
            // This has the same request shape as Delete, except that the folder name goes into
            // TargetFolder. The ids are sent as one array and the folder string is sent verbatim.
            Execute<V86W.MoveToFolderRequest, V86W.MoveToFolderResponse>(
                delegate (V86W.MoveToFolderRequest request)
                {
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    request.MessageServerIds = messageServerIds;
                    // The folder name is not resolved or validated here; the service interprets
                    // the string.
                    request.TargetFolder = targetFolder;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.MoveToFolderRequest request)
                {
                    return service.MoveToFolder(request);
                }
                );
        }

        /// <see cref="IEMailAgent.EmptyFolder"/>
        public void EmptyFolder(NEntity.EMailConnectionInfo connectionInfo, string moveToFolder)
        {
            // No message ids are sent. Only the converted connection and moveToFolder make up the
            // request, and what is emptied is decided from those two values by the service.
            Execute<V86W.EmptyFolderRequest, V86W.EmptyFolderResponse>(
                delegate (V86W.EmptyFolderRequest request)
                {
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    // moveToFolder is copied as given, and a null value is passed through as null.
                    request.MoveToFolder = moveToFolder;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.EmptyFolderRequest request)
                {
                    return service.EmptyFolder(request);
                }
                );
        }

        /// <see cref="IEMailAgent.GetEMailAsStream"/>
        public Stream GetEMailAsStream(NEntity.EMailConnectionInfo connectionInfo, int messageServerId, bool stripAttachments)
        {
            // Unlike the other readers, this response is handed to TypeConversion.ConvertToStream,
            // so the Stream returned to the caller is built from the contract payload rather than
            // being the response object itself.
            return TypeConversion.ConvertToStream(Execute<V86W.GetEMailAsStreamRequest, V86W.GetEMailAsStreamResponse>(
                delegate (V86W.GetEMailAsStreamRequest request)
                {
                    // Connection, message id and stripAttachments form the request, like the
                    // fields GetEMailFromId uses for a single message.
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    request.MessageServerId = messageServerId;
                    request.StripAttachments = stripAttachments;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailAsStreamRequest request)
                {
                    // The response's Response member is the input to
                    // TypeConversion.ConvertToStream.
                    return service.GetEMailAsStream(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.FindAddress"/>
        public NEntity.EMailAddress[] FindAddress(string address)
        {
            // The address search term goes out as a plain string. The array Response is converted
            // by the array overload of EMailAddressConverter.
            return V86Con.EMailAddressConverter.FromServices86(Execute<V86W.FindAddressRequest, V86W.FindAddressResponse>(
                delegate (V86W.FindAddressRequest request)
                {
                    // The search text is copied unchanged; no wildcard or trimming is added here.
                    request.Address = address;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.FindAddressRequest request)
                {
                    return service.FindAddress(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetEMailFromDocumentId"/>
        public NEntity.EMailEntity GetEMailFromDocumentId(int documentId)
        {
            // The document id is sent as is, and the single email Response is converted with
            // EMailEntityConverter. GetEMailFromDocumentIdWithoutAttachmentStream takes the same
            // input but calls a different service operation.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.GetEMailFromDocumentIdRequest, V86W.GetEMailFromDocumentIdResponse>(
                delegate (V86W.GetEMailFromDocumentIdRequest request)
                {
                    request.DocumentId = documentId;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailFromDocumentIdRequest request)
                {
                    return service.GetEMailFromDocumentId(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetEMailFromAttachmentId"/>
        public NEntity.EMailEntity GetEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments)
        {
            // emailId, attachmentIds and includeAttachments are copied as they stand. A null
            // attachmentIds array reaches the service unchanged.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.GetEMailFromAttachmentIdRequest, V86W.GetEMailFromAttachmentIdResponse>(
                delegate (V86W.GetEMailFromAttachmentIdRequest request)
                {
                    // This request carries no connection info, so the message is identified by the
                    // int id and the attachment id strings alone.
                    request.EmailId = emailId;
                    request.AttachmentIds = attachmentIds;
                    request.IncludeAttachments = includeAttachments;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailFromAttachmentIdRequest request)
                {
                    return service.GetEMailFromAttachmentId(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetEMailFromDocumentAttachmentId"/>
        public NEntity.EMailEntity GetEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments)
        {
            // This has the same request shape as GetEMailFromAttachmentId, except the int lands in
            // DocId. Swapping the two methods would send the id under the wrong request field.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.GetEMailFromDocumentAttachmentIdRequest, V86W.GetEMailFromDocumentAttachmentIdResponse>(
                delegate (V86W.GetEMailFromDocumentAttachmentIdRequest request)
                {
                    // docId is copied directly, and attachmentIds is passed as the same array
                    // reference the caller supplied.
                    request.DocId = docId;
                    request.AttachmentIds = attachmentIds;
                    request.IncludeAttachments = includeAttachments;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailFromDocumentAttachmentIdRequest request)
                {
                    return service.GetEMailFromDocumentAttachmentId(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetEMailEnvelopes"/>
        public NEntity.EMailEnvelope[] GetEMailEnvelopes(NEntity.EMailConnectionInfo connectionInfo, int[] messageServerIds)
        {
            // Envelopes for several messages are fetched in one call. The id array is passed
            // unchanged and the array Response is converted by EMailEnvelopeConverter.
            return V86Con.EMailEnvelopeConverter.FromServices86(Execute<V86W.GetEMailEnvelopesRequest, V86W.GetEMailEnvelopesResponse>(
                delegate (V86W.GetEMailEnvelopesRequest request)
                {
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    // The array is assigned without copying, so the request holds the caller's
                    // array object.
                    request.MessageServerIds = messageServerIds;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailEnvelopesRequest request)
                {
                    return service.GetEMailEnvelopes(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.SetSubscription"/>
        public void SetSubscription(NEntity.EMailConnectionInfo connectionInfo, NEntity.EMailFolder[] folders)
        {
            // The folder entities are converted as an array by EMailFolderConverter before they
            // are sent.
            Execute<V86W.SetSubscriptionRequest, V86W.SetSubscriptionResponse>(
                delegate (V86W.SetSubscriptionRequest request)
                {
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    // Folders is the only non-connection field. The converted array replaces
                    // whatever the request held for it.
                    request.Folders = V86Con.EMailFolderConverter.ToServices86(folders);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SetSubscriptionRequest request)
                {
                    // SetSubscription is void, so the result of this call is not read.
                    return service.SetSubscription(request);
                }
                );
        }

        /// <see cref="IEMailAgent.CreateFolder"/>
        public void CreateFolder(NEntity.EMailConnectionInfo connectionInfo)
        {
            // Only the converted connection is sent, and nothing comes back to the caller. Any
            // outcome beyond a normal return has to come from Execute itself.
            Execute<V86W.CreateFolderRequest, V86W.CreateFolderResponse>(
                delegate (V86W.CreateFolderRequest request)
                {
                    // The connection info is the only input, so whatever names the folder to
                    // create must be inside it.
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateFolderRequest request)
                {
                    return service.CreateFolder(request);
                }
                );
        }

        /// <see cref="IEMailAgent.DeleteFolder"/>
        public void DeleteFolder(NEntity.EMailConnectionInfo connectionInfo)
        {
            // This has the same request shape as CreateFolder but calls DeleteFolder. Both methods
            // depend entirely on the converted connection.
            Execute<V86W.DeleteFolderRequest, V86W.DeleteFolderResponse>(
                delegate (V86W.DeleteFolderRequest request)
                {
                    // No confirmation flag or folder id is sent alongside the connection.
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.DeleteFolderRequest request)
                {
                    return service.DeleteFolder(request);
                }
                );
        }

        /// <see cref="IEMailAgent.CreateEMailFromDocumentEntity"/>
        public NEntity.EMailEntity CreateEMailFromDocumentEntity(NEntity.DocumentEntity documentEntity)
        {
            // Two converter families meet in this call: DocumentEntityConverter on the way out and
            // EMailEntityConverter on the way back.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.CreateEMailFromDocumentEntityRequest, V86W.CreateEMailFromDocumentEntityResponse>(
                delegate (V86W.CreateEMailFromDocumentEntityRequest request)
                {
                    // The document is converted inside the delegate, so a converter failure
                    // happens within Execute.
                    request.DocumentEntity = V86Con.DocumentEntityConverter.ToServices86(documentEntity);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateEMailFromDocumentEntityRequest request)
                {
                    return service.CreateEMailFromDocumentEntity(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.CreateEMailFromMimeMessage"/>
        public NEntity.EMailEntity CreateEMailFromMimeMessage(string mimeMessage)
        {
            // The MIME text is sent as one string with no parsing in this proxy. The email entity
            // that comes back is whatever the service built from it.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.CreateEMailFromMimeMessageRequest, V86W.CreateEMailFromMimeMessageResponse>(
                delegate (V86W.CreateEMailFromMimeMessageRequest request)
                {
                    // The string is assigned unchanged; a null or empty message reaches the
                    // service as such.
                    request.MimeMessage = mimeMessage;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateEMailFromMimeMessageRequest request)
                {
                    return service.CreateEMailFromMimeMessage(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetFolderInfo"/>
        public NEntity.EMailFolder[] GetFolderInfo(NEntity.EMailConnectionInfo connectionInfo, string[] folders)
        {
            // Folder names go out as plain strings, but the folder information comes back as
            // contract entities and is converted on return.
            return V86Con.EMailFolderConverter.FromServices86(Execute<V86W.GetFolderInfoRequest, V86W.GetFolderInfoResponse>(
                delegate (V86W.GetFolderInfoRequest request)
                {
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    // Unlike SetSubscription, the folders here are name strings assigned directly,
                    // with no converter.
                    request.Folders = folders;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetFolderInfoRequest request)
                {
                    return service.GetFolderInfo(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetFolderHasNewEMail"/>
        public bool GetFolderHasNewEMail(NEntity.EMailConnectionInfo connectionInfo)
        {
            // The bool Response is returned directly. The converted connection is the only input.
            return Execute<V86W.GetFolderHasNewEMailRequest, V86W.GetFolderHasNewEMailResponse>(
                delegate (V86W.GetFolderHasNewEMailRequest request)
                {
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                },
                delegate(V86Wcf.IWcfEMailService service, V86W.GetFolderHasNewEMailRequest request)
                {
                    // GetFolderHasNewEMailResponse supplies the bool type that this method
                    // returns.
                    return service.GetFolderHasNewEMail(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.GetEMailAddresses"/>
        public NEntity.EMailAddress[] GetEMailAddresses(int[] emailIds)
        {
            // Several email ids go out in one array. The array Response is converted by
            // EMailAddressConverter, the converter FindAddress also uses.
            return V86Con.EMailAddressConverter.FromServices86(Execute<V86W.GetEMailAddressesRequest, V86W.GetEMailAddressesResponse>(
                delegate (V86W.GetEMailAddressesRequest request)
                {
                    // The ids array is assigned as the caller's reference.
                    request.EmailIds = emailIds;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailAddressesRequest request)
                {
                    return service.GetEMailAddresses(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.RefreshFolder"/>
        public int RefreshFolder(NEntity.EMailConnectionInfo connectionInfo, string[] folders)
        {
            // The int Response is returned directly to the caller.
            return Execute<V86W.RefreshFolderRequest, V86W.RefreshFolderResponse>(
                delegate (V86W.RefreshFolderRequest request)
                {
                    // folders is a string array copied directly, while only the connection goes
                    // through a converter.
                    request.ConnectionInfo = V86Con.EMailConnectionInfoConverter.ToServices86(connectionInfo);
                    request.Folders = folders;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.RefreshFolderRequest request)
                {
                    // The int Response of RefreshFolderResponse becomes the method's return value.
                    return service.RefreshFolder(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.GetEMailFromTemp"/>
        public NEntity.EMailEntity GetEMailFromTemp(string fileName)
        {
            // The file name is sent as a plain string and the email comes back through
            // EMailEntityConverter.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.GetEMailFromTempRequest, V86W.GetEMailFromTempResponse>(
                delegate (V86W.GetEMailFromTempRequest request)
                {
                    // No path handling happens here; the name is passed exactly as received.
                    request.FileName = fileName;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailFromTempRequest request)
                {
                    return service.GetEMailFromTemp(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.Authenticate"/>
        public bool Authenticate(NEntity.EMailConnectionInfoExtended connectionInfoExtended)
        {
            // This overload uses the extended connection info and its own converter, separate from
            // the AuthenticateIncoming and AuthenticateOutgoing operations.
            return Execute<V86W.AuthenticateRequest, V86W.AuthenticateResponse>(
                delegate (V86W.AuthenticateRequest request)
                {
                    request.ConnectionInfoExtended = V86Con.EMailConnectionInfoExtendedConverter.ToServices86(connectionInfoExtended);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.AuthenticateRequest request)
                {
                    return service.Authenticate(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.GetEmailMessageIds"/>
        public string[] GetEmailMessageIds(NEntity.EMailConnectionInfoExtended connectionInfoExtended)
        {
            // The string array Response is returned without conversion. GetEmailsAsString takes
            // the ids as its messageIds argument.
            return Execute<V86W.GetEmailMessageIdsRequest, V86W.GetEmailMessageIdsResponse>(
                delegate (V86W.GetEmailMessageIdsRequest request)
                {
                    // This uses the extended converter, matching the ConnectionInfoExtended
                    // request field.
                    request.ConnectionInfoExtended = V86Con.EMailConnectionInfoExtendedConverter.ToServices86(connectionInfoExtended);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEmailMessageIdsRequest request)
                {
                    return service.GetEmailMessageIds(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.GetEmailsAsString"/>
        public string[] GetEmailsAsString(NEntity.EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
        {
            // Message ids go out as strings, and the messages come back as a string array. No
            // entity conversion happens on either side.
            return Execute<V86W.GetEmailsAsStringRequest, V86W.GetEmailsAsStringResponse>(
                delegate (V86W.GetEmailsAsStringRequest request)
                {
                    request.ConnectionInfoExtended = V86Con.EMailConnectionInfoExtendedConverter.ToServices86(connectionInfoExtended);
                    // messageIds is assigned as the caller's array.
                    request.MessageIds = messageIds;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEmailsAsStringRequest request)
                {
                    return service.GetEmailsAsString(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.DeleteExtended"/>
        public void DeleteExtended(NEntity.EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
        {
            // This delete works with the extended connection and string message ids. The int-id
            // Delete uses the plain connection and int server ids.
            Execute<V86W.DeleteExtendedRequest, V86W.DeleteExtendedResponse>(
                delegate (V86W.DeleteExtendedRequest request)
                {
                    request.ConnectionInfoExtended = V86Con.EMailConnectionInfoExtendedConverter.ToServices86(connectionInfoExtended);
                    // The string id array is passed unchanged.
                    request.MessageIds = messageIds;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.DeleteExtendedRequest request)
                {
                    return service.DeleteExtended(request);
                }
                );
        }

        /// <see cref="IEMailAgent.RelayMessage"/>
        public void RelayMessage(NEntity.EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients)
        {
            // rfc822, from and recipients are forwarded verbatim, and no parsing or address checks
            // happen here.
            Execute<V86W.RelayMessageRequest, V86W.RelayMessageResponse>(
                delegate (V86W.RelayMessageRequest request)
                {
                    request.ConnectionInfoExtended = V86Con.EMailConnectionInfoExtendedConverter.ToServices86(connectionInfoExtended);
                    request.Rfc822 = rfc822;
                    request.From = from;
                    request.Recipients = recipients;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.RelayMessageRequest request)
                {
                    return service.RelayMessage(request);
                }
                );
        }

        /// <see cref="IEMailAgent.GetEMail"/>
        public NEntity.EMailEntity GetEMail(int id, bool includeAttachments)
        {
            // The email is fetched by one int id with no connection info. includeAttachments is
            // passed along, and the single Response is converted by EMailEntityConverter.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.GetEMailRequest, V86W.GetEMailResponse>(
                delegate (V86W.GetEMailRequest request)
                {
                    request.Id = id;
                    // includeAttachments is a plain bool with no default applied here.
                    request.IncludeAttachments = includeAttachments;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailRequest request)
                {
                    return service.GetEMail(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.MarkEmailsAsRead"/>
        public void MarkEmailsAsRead(int[] ids, bool read)
        {
            // This has the same shape as MarkAsRead without connection info. The id array and the
            // read flag are copied unchanged into one request.
            Execute<V86W.MarkEmailsAsReadRequest, V86W.MarkEmailsAsReadResponse>(
                delegate (V86W.MarkEmailsAsReadRequest request)
                {
                    request.Ids = ids;
                    request.Read = read;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.MarkEmailsAsReadRequest request)
                {
                    return service.MarkEmailsAsRead(request);
                }
                );
        }

        /// <see cref="IEMailAgent.DeleteEmails"/>
        public void DeleteEmails(int[] ids, string moveToFolder)
        {
            // This works like Delete but takes int ids alone. moveToFolder is sent verbatim and
            // the response is dropped.
            Execute<V86W.DeleteEmailsRequest, V86W.DeleteEmailsResponse>(
                delegate (V86W.DeleteEmailsRequest request)
                {
                    request.Ids = ids;
                    request.MoveToFolder = moveToFolder;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.DeleteEmailsRequest request)
                {
                    return service.DeleteEmails(request);
                }
                );
        }

        /// <see cref="IEMailAgent.MoveEmailsToTrash"/>
        public void MoveEmailsToTrash(int[] ids)
        {
            // Only the id array is sent; no folder name is involved, unlike DeleteEmails.
            Execute<V86W.MoveEmailsToTrashRequest, V86W.MoveEmailsToTrashResponse>(
                delegate (V86W.MoveEmailsToTrashRequest request)
                {
                    request.Ids = ids;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.MoveEmailsToTrashRequest request)
                {
                    return service.MoveEmailsToTrash(request);
                }
                );
        }

        /// <see cref="IEMailAgent.Save"/>
        public NEntity.EMailEntity Save(NEntity.EMailEntity email)
        {
            // Save, SaveToMailServer and SaveDraft all follow the same pattern. In each, the
            // caller should take the returned entity, which is rebuilt from the response.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.SaveRequest, V86W.SaveResponse>(
                delegate (V86W.SaveRequest request)
                {
                    request.Email = V86Con.EMailEntityConverter.ToServices86(email);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SaveRequest request)
                {
                    return service.Save(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.SaveToMailServer"/>
        public NEntity.EMailEntity SaveToMailServer(NEntity.EMailEntity email)
        {
            // Same pattern as Save, but it calls the SaveToMailServer operation. The returned
            // entity is converted from the response.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.SaveToMailServerRequest, V86W.SaveToMailServerResponse>(
                delegate (V86W.SaveToMailServerRequest request)
                {
                    // The email is converted inside the delegate like the other save methods.
                    request.Email = V86Con.EMailEntityConverter.ToServices86(email);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SaveToMailServerRequest request)
                {
                    return service.SaveToMailServer(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.Send"/>
        public NEntity.EMailEntity[] Send(NEntity.EMailEntity[] emails)
        {
            // This works like SendEMails without the two connection arguments. The whole array is
            // converted once and sent in one request.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.SendRequest, V86W.SendResponse>(
                delegate (V86W.SendRequest request)
                {
                    // One ToServices86 call handles the full emails array.
                    request.Emails = V86Con.EMailEntityConverter.ToServices86(emails);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SendRequest request)
                {
                    return service.Send(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.CreateForwardEmail"/>
        public NEntity.EMailEntity CreateForwardEmail(NEntity.EMailEntity email)
        {
            // The source email is converted and sent, and the forward email the service creates
            // comes back as a separate converted entity. The argument is not modified by this
            // method.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.CreateForwardEmailRequest, V86W.CreateForwardEmailResponse>(
                delegate (V86W.CreateForwardEmailRequest request)
                {
                    request.Email = V86Con.EMailEntityConverter.ToServices86(email);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateForwardEmailRequest request)
                {
                    return service.CreateForwardEmail(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.FindContactOrPersonByEmailName"/>
        public NEntity.ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress)
        {
            // Two plain strings go out unchanged. The array Response is converted by
            // ContactOrPersonFromEmailConverter.
            return V86Con.ContactOrPersonFromEmailConverter.FromServices86(Execute<V86W.FindContactOrPersonByEmailNameRequest, V86W.FindContactOrPersonByEmailNameResponse>(
                delegate (V86W.FindContactOrPersonByEmailNameRequest request)
                {
                    request.Name = name;
                    // emailAddress is copied after name; both are strings with no format check
                    // here.
                    request.EmailAddress = emailAddress;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.FindContactOrPersonByEmailNameRequest request)
                {
                    return service.FindContactOrPersonByEmailName(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.RefreshFolderForAssociate"/>
        public string RefreshFolderForAssociate(string[] folders)
        {
            // This operation returns a single string Response, unlike RefreshFolder, which returns
            // an int.
            return Execute<V86W.RefreshFolderForAssociateRequest, V86W.RefreshFolderForAssociateResponse>(
                delegate (V86W.RefreshFolderForAssociateRequest request)
                {
                    // The folder names array is sent by reference, as in RefreshFolder, but
                    // without any connection info.
                    request.Folders = folders;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.RefreshFolderForAssociateRequest request)
                {
                    return service.RefreshFolderForAssociate(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.GetNewMail"/>
        public NEntity.EMailEnvelope[] GetNewMail(int[] folders)
        {
            // The folders here are int identifiers, not the folder-name strings used by the
            // connection-info based operations.
            return V86Con.EMailEnvelopeConverter.FromServices86(Execute<V86W.GetNewMailRequest, V86W.GetNewMailResponse>(
                delegate (V86W.GetNewMailRequest request)
                {
                    // The int array is assigned directly, and the envelope array Response is
                    // converted by EMailEnvelopeConverter.
                    request.Folders = folders;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetNewMailRequest request)
                {
                    return service.GetNewMail(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.CacheFolderList"/>
        public NEntity.EMailFolder[] CacheFolderList()
        {
            // The request is empty, and the folder array Response goes through
            // EMailFolderConverter's array overload.
            return V86Con.EMailFolderConverter.FromServices86(Execute<V86W.CacheFolderListRequest, V86W.CacheFolderListResponse>(
                delegate (V86W.CacheFolderListRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CacheFolderListRequest request)
                {
                    return service.CacheFolderList(request);
                }
                ).Response);
        }

        /// <summary>
        /// This operation moves the given email items into the folder identified by folderId. Both
        /// values are sent unchanged and nothing is returned.
        /// </summary>
        public void MoveEmailsToFolder(int folderId, int[] emailItemIds)
        {
            // folderId and the id array are copied directly, and the response is discarded.
            Execute<V86W.MoveEmailsToFolderRequest, V86W.MoveEmailsToFolderResponse>(
                delegate (V86W.MoveEmailsToFolderRequest request)
                {
                    request.FolderId = folderId;
                    // The id array reference is assigned without copying.
                    request.EmailItemIds = emailItemIds;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.MoveEmailsToFolderRequest request)
                {
                    return service.MoveEmailsToFolder(request);
                }
                );
        }

        /// <see cref="IEMailAgent.GetMailFromMessageId"/>
        public NEntity.EMailEntity GetMailFromMessageId(string messageId)
        {
            // The message id string is sent verbatim, and the single Response is converted with
            // EMailEntityConverter.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.GetMailFromMessageIdRequest, V86W.GetMailFromMessageIdResponse>(
                delegate (V86W.GetMailFromMessageIdRequest request)
                {
                    // No trimming or bracket handling happens on the id in this proxy.
                    request.MessageId = messageId;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetMailFromMessageIdRequest request)
                {
                    return service.GetMailFromMessageId(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetMailFromInReplyTo"/>
        public NEntity.EMailEntity GetMailFromInReplyTo(string messageId)
        {
            // This has the same request shape and field name as GetMailFromMessageId, but calls
            // GetMailFromInReplyTo. Only the operation tells the two lookups apart.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.GetMailFromInReplyToRequest, V86W.GetMailFromInReplyToResponse>(
                delegate (V86W.GetMailFromInReplyToRequest request)
                {
                    request.MessageId = messageId;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetMailFromInReplyToRequest request)
                {
                    return service.GetMailFromInReplyTo(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.SendAndSaveEmailToTmpDocument"/>
        public string SendAndSaveEmailToTmpDocument(NEntity.EMailEntity email, bool stripAttachments)
        {
            // The string Response is returned directly to the caller.
            return Execute<V86W.SendAndSaveEmailToTmpDocumentRequest, V86W.SendAndSaveEmailToTmpDocumentResponse>(
                delegate (V86W.SendAndSaveEmailToTmpDocumentRequest request)
                {
                    // Unlike Save, this request carries a second field, so both assignments run
                    // inside the same delegate before the service call.
                    request.Email = V86Con.EMailEntityConverter.ToServices86(email);
                    request.StripAttachments = stripAttachments;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SendAndSaveEmailToTmpDocumentRequest request)
                {
                    return service.SendAndSaveEmailToTmpDocument(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.SaveEmailToTmpDocument"/>
        public string SaveEmailToTmpDocument(NEntity.EMailEntity email, int folderId, bool stripAttachments)
        {
            // The string Response is returned directly, as in SendAndSaveEmailToTmpDocument. Here
            // the request also carries a folderId.
            return Execute<V86W.SaveEmailToTmpDocumentRequest, V86W.SaveEmailToTmpDocumentResponse>(
                delegate (V86W.SaveEmailToTmpDocumentRequest request)
                {
                    request.Email = V86Con.EMailEntityConverter.ToServices86(email);
                    // folderId is an int copied as is, with no range check.
                    request.FolderId = folderId;
                    request.StripAttachments = stripAttachments;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SaveEmailToTmpDocumentRequest request)
                {
                    return service.SaveEmailToTmpDocument(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.SaveDraft"/>
        public NEntity.EMailEntity SaveDraft(NEntity.EMailEntity entity)
        {
            // The email goes into the request field named Entity, not Email as in Save. Each
            // request type defines its own field name.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.SaveDraftRequest, V86W.SaveDraftResponse>(
                delegate (V86W.SaveDraftRequest request)
                {
                    // The draft is converted inside the delegate. The converted reply, not this
                    // argument, is what the caller gets back.
                    request.Entity = V86Con.EMailEntityConverter.ToServices86(entity);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SaveDraftRequest request)
                {
                    return service.SaveDraft(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.SetRepliedAt"/>
        public void SetRepliedAt(string messageId)
        {
            // Only the message id string is sent, and the response is discarded.
            Execute<V86W.SetRepliedAtRequest, V86W.SetRepliedAtResponse>(
                delegate (V86W.SetRepliedAtRequest request)
                {
                    request.MessageId = messageId;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SetRepliedAtRequest request)
                {
                    return service.SetRepliedAt(request);
                }
                );
        }

        /// <see cref="IEMailAgent.GetEMailFromDocumentIdWithoutAttachmentStream"/>
        public NEntity.EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId)
        {
            // This has the same input as GetEMailFromDocumentId but calls a separate service
            // operation. The result is converted with the same EMailEntityConverter.
            return V86Con.EMailEntityConverter.FromServices86(Execute<V86W.GetEMailFromDocumentIdWithoutAttachmentStreamRequest, V86W.GetEMailFromDocumentIdWithoutAttachmentStreamResponse>(
                delegate (V86W.GetEMailFromDocumentIdWithoutAttachmentStreamRequest request)
                {
                    request.DocumentId = documentId;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailFromDocumentIdWithoutAttachmentStreamRequest request)
                {
                    return service.GetEMailFromDocumentIdWithoutAttachmentStream(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetAttachmentFromId"/>
        public NEntity.EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId)
        {
            // The attachment is addressed by an int mail item id and a string attachment id, with
            // no connection info.
            return V86Con.EMailAttachmentConverter.FromServices86(Execute<V86W.GetAttachmentFromIdRequest, V86W.GetAttachmentFromIdResponse>(
                delegate (V86W.GetAttachmentFromIdRequest request)
                {
                    request.MailItemId = mailItemId;
                    // attachmentId is copied unchanged.
                    request.AttachmentId = attachmentId;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetAttachmentFromIdRequest request)
                {
                    return service.GetAttachmentFromId(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.TestAuthenticate"/>
        public bool TestAuthenticate()
        {
            // The request is empty and the bool Response is returned as is. No credentials are
            // sent by this method.
            return Execute<V86W.TestAuthenticateRequest, V86W.TestAuthenticateResponse>(
                delegate (V86W.TestAuthenticateRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.TestAuthenticateRequest request)
                {
                    return service.TestAuthenticate(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.ToggleSubscription"/>
        public void ToggleSubscription(int folderId, bool subscriptionStatus)
        {
            // folderId and the bool are copied directly, and the response is dropped.
            Execute<V86W.ToggleSubscriptionRequest, V86W.ToggleSubscriptionResponse>(
                delegate (V86W.ToggleSubscriptionRequest request)
                {
                    request.FolderId = folderId;
                    // subscriptionStatus is sent as the given bool; the proxy does not read the
                    // current state first.
                    request.SubscriptionStatus = subscriptionStatus;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.ToggleSubscriptionRequest request)
                {
                    return service.ToggleSubscription(request);
                }
                );
        }

        /// <see cref="IEMailAgent.HasNewMail"/>
        public bool HasNewMail(int mailItemId, int folderId)
        {
            // Both ints are copied into the request, and the bool Response is returned without
            // conversion.
            return Execute<V86W.HasNewMailRequest, V86W.HasNewMailResponse>(
                delegate (V86W.HasNewMailRequest request)
                {
                    request.MailItemId = mailItemId;
                    request.FolderId = folderId;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.HasNewMailRequest request)
                {
                    return service.HasNewMail(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.LatestItemIdByFolder"/>
        public int LatestItemIdByFolder(int folderId)
        {
            // One folder id goes out, and the int Response comes back unchanged.
            return Execute<V86W.LatestItemIdByFolderRequest, V86W.LatestItemIdByFolderResponse>(
                delegate (V86W.LatestItemIdByFolderRequest request)
                {
                    request.FolderId = folderId;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.LatestItemIdByFolderRequest request)
                {
                    return service.LatestItemIdByFolder(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.CreateInlineHtmlHeader"/>
        public string CreateInlineHtmlHeader(NEntity.EMailEntity email)
        {
            // The email is converted with EMailEntityConverter, and the header comes back as a
            // plain string Response.
            return Execute<V86W.CreateInlineHtmlHeaderRequest, V86W.CreateInlineHtmlHeaderResponse>(
                delegate (V86W.CreateInlineHtmlHeaderRequest request)
                {
                    request.Email = V86Con.EMailEntityConverter.ToServices86(email);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.CreateInlineHtmlHeaderRequest request)
                {
                    return service.CreateInlineHtmlHeader(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.GetEMailSOInfo"/>
        public NEntity.EMailSOInfo GetEMailSOInfo(int eMailSOInfoId)
        {
            // One int id goes out, and the result is converted with EMailSOInfoConverter, the
            // converter CreateDefaultEMailSOInfo also uses.
            return V86Con.EMailSOInfoConverter.FromServices86(Execute<V86W.GetEMailSOInfoRequest, V86W.GetEMailSOInfoResponse>(
                delegate (V86W.GetEMailSOInfoRequest request)
                {
                    request.EMailSOInfoId = eMailSOInfoId;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailSOInfoRequest request)
                {
                    return service.GetEMailSOInfo(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetEMailAccount"/>
        public NEntity.EMailAccount GetEMailAccount(int eMailAccountId)
        {
            // The account is fetched by int id and converted with the same EMailAccountConverter
            // used by SaveEMailAccount.
            return V86Con.EMailAccountConverter.FromServices86(Execute<V86W.GetEMailAccountRequest, V86W.GetEMailAccountResponse>(
                delegate (V86W.GetEMailAccountRequest request)
                {
                    request.EMailAccountId = eMailAccountId;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailAccountRequest request)
                {
                    return service.GetEMailAccount(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetEMailAccountFromEMailAddress"/>
        public NEntity.EMailAccount GetEMailAccountFromEMailAddress(string fromAddress)
        {
            // The address string is sent unchanged, and the single account Response is converted
            // with EMailAccountConverter.
            return V86Con.EMailAccountConverter.FromServices86(Execute<V86W.GetEMailAccountFromEMailAddressRequest, V86W.GetEMailAccountFromEMailAddressResponse>(
                delegate (V86W.GetEMailAccountFromEMailAddressRequest request)
                {
                    request.FromAddress = fromAddress;
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetEMailAccountFromEMailAddressRequest request)
                {
                    return service.GetEMailAccountFromEMailAddress(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetCurrentAccountId"/>
        public int GetCurrentAccountId()
        {
            // The request is empty because the service determines the current account itself. The
            // id comes back as a plain int.
            return Execute<V86W.GetCurrentAccountIdRequest, V86W.GetCurrentAccountIdResponse>(
                delegate (V86W.GetCurrentAccountIdRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetCurrentAccountIdRequest request)
                {
                    return service.GetCurrentAccountId(request);
                }
                ).Response;
        }

        /// <see cref="IEMailAgent.GetCurrentAccount"/>
        public NEntity.EMailAccount GetCurrentAccount()
        {
            // The request is empty like GetCurrentAccountId's, but the full account is converted
            // with EMailAccountConverter instead of returning an int.
            return V86Con.EMailAccountConverter.FromServices86(Execute<V86W.GetCurrentAccountRequest, V86W.GetCurrentAccountResponse>(
                delegate (V86W.GetCurrentAccountRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetCurrentAccountRequest request)
                {
                    return service.GetCurrentAccount(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.GetReadySyncEmailAccounts"/>
        public NEntity.SyncUserAccount[] GetReadySyncEmailAccounts()
        {
            // The request is empty, and the array Response is converted by
            // SyncUserAccountConverter. The two Sync methods below take the same converted type as
            // input.
            return V86Con.SyncUserAccountConverter.FromServices86(Execute<V86W.GetReadySyncEmailAccountsRequest, V86W.GetReadySyncEmailAccountsResponse>(
                delegate (V86W.GetReadySyncEmailAccountsRequest request)
                {
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.GetReadySyncEmailAccountsRequest request)
                {
                    return service.GetReadySyncEmailAccounts(request);
                }
                ).Response);
        }

        /// <see cref="IEMailAgent.SyncEmailAccount"/>
        public void SyncEmailAccount(NEntity.SyncUserAccount syncUserAccount)
        {
            // The single account is converted with the same converter that SyncEmailAccounts uses
            // for arrays.
            Execute<V86W.SyncEmailAccountRequest, V86W.SyncEmailAccountResponse>(
                delegate (V86W.SyncEmailAccountRequest request)
                {
                    // The single account is converted inside the delegate before the service call.
                    request.SyncUserAccount = V86Con.SyncUserAccountConverter.ToServices86(syncUserAccount);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SyncEmailAccountRequest request)
                {
                    return service.SyncEmailAccount(request);
                }
                );
        }

        /// <see cref="IEMailAgent.SyncEmailAccounts"/>
        public void SyncEmailAccounts(NEntity.SyncUserAccount[] syncUserAccounts)
        {
            // The whole array is converted and sent in one request, not one call per account.
            Execute<V86W.SyncEmailAccountsRequest, V86W.SyncEmailAccountsResponse>(
                delegate (V86W.SyncEmailAccountsRequest request)
                {
                    // The converted array is assigned in one step; the proxy runs no loop over
                    // accounts.
                    request.SyncUserAccounts = V86Con.SyncUserAccountConverter.ToServices86(syncUserAccounts);
                },
                delegate (V86Wcf.IWcfEMailService service, V86W.SyncEmailAccountsRequest request)
                {
                    return service.SyncEmailAccounts(request);
                }
                );
        }
    }
}
