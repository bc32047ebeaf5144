/*
 * Defines the request messages of a WCF e-mail service as wrapped message contracts. In each class
 * the credentials and time-zone headers go to the SoWcfAuthenticatedRequest base, and the
 * operation's data sits in public fields serialized as body elements. With IsWrapped set, WCF
 * places those elements inside one wrapper element named by WrapperName in the shared namespace,
 * in ascending Order. Each class offers three constructors: an empty one, one that only fills the
 * base headers, and one that also sets every body field. Callers fill a request this way, and the
 * serializer then writes the fields in Order sequence.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    /// <summary>
    /// The wrapper element name and namespace are part of the wire contract, so renaming either
    /// breaks clients that expect the current names. The request carries a document id, a set of
    /// attachment id strings and a flag.
    /// </summary>
    [MessageContract(
        WrapperName = "GetUnsanitizedEMailFromDocumentAttachmentId",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetUnsanitizedEMailFromDocumentAttachmentIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts DocId first inside the wrapper; changing Order values reorders the body
        /// elements on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int DocId;
        /// <summary>
        /// Left null unless the full constructor or the caller sets it, since arrays default to
        /// null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public string[] AttachmentIds;
        /// <summary>
        /// Defaults to false when the header-only or empty constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 2)]
        public bool IncludeAttachments;

        /// <summary>
        /// Leaves the base headers and all body fields at their defaults, so the caller must fill
        /// them before sending.
        /// </summary>
        public GetUnsanitizedEMailFromDocumentAttachmentIdRequest() { }

        /// <summary>
        /// Sets only the headers through the base; DocId stays 0, AttachmentIds null and
        /// IncludeAttachments false.
        /// </summary>
        public GetUnsanitizedEMailFromDocumentAttachmentIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Passes the headers to the base first, then stores the three body values.
        /// </summary>
        public GetUnsanitizedEMailFromDocumentAttachmentIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int docId, string[] attachmentIds, bool includeAttachments)
            : base(soCredentials, timeZone)
        {

            DocId = docId;
            // Stores the caller's array reference without copying, so later changes to that array
            // show up in this request.
            AttachmentIds = attachmentIds;
            IncludeAttachments = includeAttachments;
        }
    }

    /// <summary>
    /// Carries a connection description plus a list of integer server ids under the
    /// GetEMailEnvelopes wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "GetEMailEnvelopes",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetEMailEnvelopesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// Serialized after ConnectionInfo because of Order 1; a null array here stays null unless
        /// set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public int[] MessageServerIds;

        public GetEMailEnvelopesRequest() { }

        /// <summary>
        /// ConnectionInfo and MessageServerIds stay null after this constructor.
        /// </summary>
        public GetEMailEnvelopesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both body values are stored by reference, neither is copied.
        /// </summary>
        public GetEMailEnvelopesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo, int[] messageServerIds)
            : base(soCredentials, timeZone)
        {

            ConnectionInfo = connectionInfo;
            MessageServerIds = messageServerIds;
        }
    }

    /// <summary>
    /// Pairs a connection description with an array of EMailFolder objects under the
    /// SetSubscription wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "SetSubscription",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SetSubscriptionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// EMailFolder elements follow ConnectionInfo in the body because of Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public EMailFolder[] Folders;

        public SetSubscriptionRequest() { }

        public SetSubscriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the connection and folder array as given, with no null check, so either may be
        /// sent as null.
        /// </summary>
        public SetSubscriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo, EMailFolder[] folders)
            : base(soCredentials, timeZone)
        {

            ConnectionInfo = connectionInfo;
            Folders = folders;
        }
    }

    /// <summary>
    /// Has a single body member, so ConnectionInfo is the only element inside the CreateFolder
    /// wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateFolder",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateFolderRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        public CreateFolderRequest() { }

        public CreateFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The only body value is the connection description, stored as given.
        /// </summary>
        public CreateFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo)
            : base(soCredentials, timeZone)
        {

            ConnectionInfo = connectionInfo;
        }
    }

    /// <summary>
    /// Same body shape as CreateFolderRequest, but the DeleteFolder wrapper name sets it apart on
    /// the wire.
    /// </summary>
    [MessageContract(
        WrapperName = "DeleteFolder",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class DeleteFolderRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        public DeleteFolderRequest() { }

        public DeleteFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the connection description; nothing else in the body needs setting.
        /// </summary>
        public DeleteFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo)
            : base(soCredentials, timeZone)
        {

            ConnectionInfo = connectionInfo;
        }
    }

    /// <summary>
    /// Carries one DocumentEntity object as its whole body.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateEMailFromDocumentEntity",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateEMailFromDocumentEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field name matches its type name, which is why the constructor assigns it through
        /// this.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public DocumentEntity DocumentEntity;

        public CreateEMailFromDocumentEntityRequest() { }

        public CreateEMailFromDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public CreateEMailFromDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentEntity documentEntity)
            : base(soCredentials, timeZone)
        {

            // The this qualifier makes it clear the field is being set, since the field and its
            // type share the name DocumentEntity.
            this.DocumentEntity = documentEntity;
        }
    }

    /// <summary>
    /// Carries a message as one string body member.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateEMailFromMimeMessage",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateEMailFromMimeMessageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Declared with the String alias type, which is the same as string, so the serializer
        /// treats it as an ordinary string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public String MimeMessage;

        public CreateEMailFromMimeMessageRequest() { }

        public CreateEMailFromMimeMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Null is accepted and stored as given.
        /// </summary>
        public CreateEMailFromMimeMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string mimeMessage)
            : base(soCredentials, timeZone)
        {

            MimeMessage = mimeMessage;
        }
    }

    /// <summary>
    /// Pairs a connection description with folder names given as strings under the GetFolderInfo
    /// wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "GetFolderInfo",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetFolderInfoRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;
        /// <summary>
        /// Folder names are plain strings here, unlike the EMailFolder objects in
        /// SetSubscriptionRequest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public string[] Folders;

        public GetFolderInfoRequest() { }

        public GetFolderInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores both values as given, without checks or copies.
        /// </summary>
        public GetFolderInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo, string[] folders)
            : base(soCredentials, timeZone)
        {

            ConnectionInfo = connectionInfo;
            Folders = folders;
        }
    }

    /// <summary>
    /// Carries only a connection description under the GetFolderHasNewEMail wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "GetFolderHasNewEMail",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetFolderHasNewEMailRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        public GetFolderHasNewEMailRequest() { }

        public GetFolderHasNewEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The connection description is the only body value.
        /// </summary>
        public GetFolderHasNewEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo)
            : base(soCredentials, timeZone)
        {

            ConnectionInfo = connectionInfo;
        }
    }

    /// <summary>
    /// Carries an array of integer ids as its whole body.
    /// </summary>
    [MessageContract(
        WrapperName = "GetEMailAddresses",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetEMailAddressesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int[] EmailIds;

        public GetEMailAddressesRequest() { }

        public GetEMailAddressesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The array reference is stored unchanged, so an empty array and a null array go out
        /// differently.
        /// </summary>
        public GetEMailAddressesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] emailIds)
            : base(soCredentials, timeZone)
        {

            EmailIds = emailIds;
        }
    }

    /// <summary>
    /// Same body shape as GetFolderInfoRequest, connection first and folder name strings second,
    /// under the RefreshFolder wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "RefreshFolder",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class RefreshFolderRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public string[] Folders;

        public RefreshFolderRequest() { }

        public RefreshFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the connection and folder names as given.
        /// </summary>
        public RefreshFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo, string[] folders)
            : base(soCredentials, timeZone)
        {

            ConnectionInfo = connectionInfo;
            Folders = folders;
        }
    }

    /// <summary>
    /// Carries one file name string as its whole body.
    /// </summary>
    [MessageContract(
        WrapperName = "GetEMailFromTemp",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetEMailFromTempRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public string FileName;

        public GetEMailFromTempRequest() { }

        public GetEMailFromTempRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The file name is stored without any validation.
        /// </summary>
        public GetEMailFromTempRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fileName)
            : base(soCredentials, timeZone)
        {

            FileName = fileName;
        }
    }

    /// <summary>
    /// Uses EMailConnectionInfoExtended rather than EMailConnectionInfo, so its body element has a
    /// different type from the folder requests.
    /// </summary>
    [MessageContract(
        WrapperName = "Authenticate",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class AuthenticateRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;

        public AuthenticateRequest() { }

        public AuthenticateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the extended connection description as its only body value.
        /// </summary>
        public AuthenticateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfoExtended connectionInfoExtended)
            : base(soCredentials, timeZone)
        {

            ConnectionInfoExtended = connectionInfoExtended;
        }
    }

    /// <summary>
    /// Same body as AuthenticateRequest, an extended connection description, but under the
    /// GetEmailMessageIds wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "GetEmailMessageIds",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetEmailMessageIdsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;

        public GetEmailMessageIdsRequest() { }

        public GetEmailMessageIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the extended connection description as given.
        /// </summary>
        public GetEmailMessageIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfoExtended connectionInfoExtended)
            : base(soCredentials, timeZone)
        {

            ConnectionInfoExtended = connectionInfoExtended;
        }
    }

    /// <summary>
    /// Pairs an extended connection description with an array of message id strings.
    /// </summary>
    [MessageContract(
        WrapperName = "GetEmailsAsString",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetEmailsAsStringRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;
        /// <summary>
        /// Order 1 places the id strings after the connection element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public string[] MessageIds;

        public GetEmailsAsStringRequest() { }

        public GetEmailsAsStringRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both values are stored by reference.
        /// </summary>
        public GetEmailsAsStringRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
            : base(soCredentials, timeZone)
        {

            ConnectionInfoExtended = connectionInfoExtended;
            MessageIds = messageIds;
        }
    }

    /// <summary>
    /// Same body shape as GetEmailsAsStringRequest, with connection first and message ids second,
    /// but under the DeleteExtended wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "DeleteExtended",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class DeleteExtendedRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public string[] MessageIds;

        public DeleteExtendedRequest() { }

        public DeleteExtendedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the connection and the id array unchanged.
        /// </summary>
        public DeleteExtendedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
            : base(soCredentials, timeZone)
        {

            ConnectionInfoExtended = connectionInfoExtended;
            MessageIds = messageIds;
        }
    }

    /// <summary>
    /// Has four body members, written in order: extended connection, message text, sender string
    /// and recipient strings.
    /// </summary>
    [MessageContract(
        WrapperName = "RelayMessage",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class RelayMessageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;
        /// <summary>
        /// Holds the message text as a single string at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public String Rfc822;
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 2)]
        public String From;
        /// <summary>
        /// Recipients come last at Order 3; reordering these Order values changes the element
        /// sequence clients must send.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 3)]
        public String[] Recipients;

        public RelayMessageRequest() { }

        public RelayMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns all four body fields after the base receives the headers, storing the recipients
        /// array by reference.
        /// </summary>
        public RelayMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients)
            : base(soCredentials, timeZone)
        {

            ConnectionInfoExtended = connectionInfoExtended;
            Rfc822 = rfc822;
            From = from;
            Recipients = recipients;
        }
    }

    /// <summary>
    /// Carries an integer id and an attachments flag under the GetEMail wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "GetEMail",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetEMailRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int Id;
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public bool IncludeAttachments;

        public GetEMailRequest() { }

        public GetEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id and flag; with the header-only constructor they would stay 0 and false.
        /// </summary>
        public GetEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, bool includeAttachments)
            : base(soCredentials, timeZone)
        {

            Id = id;
            IncludeAttachments = includeAttachments;
        }
    }

    /// <summary>
    /// Has the same fields and order as GetEMailRequest, so only the GetUnsanitizedEMail wrapper
    /// name tells the two operations apart on the wire.
    /// </summary>
    [MessageContract(
        WrapperName = "GetUnsanitizedEMail",
        WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetUnsanitizedEMailRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int Id;
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public bool IncludeAttachments;

        public GetUnsanitizedEMailRequest() { }

        public GetUnsanitizedEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id and flag exactly as GetEMailRequest does.
        /// </summary>
        public GetUnsanitizedEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, bool includeAttachments)
            : base(soCredentials, timeZone)
        {

            Id = id;
            IncludeAttachments = includeAttachments;
        }
    }
}
