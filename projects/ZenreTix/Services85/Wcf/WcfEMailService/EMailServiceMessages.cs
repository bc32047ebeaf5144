/*
 * Defines the wrapped SOAP request message contracts for the e-mail service operations, with one
 * class per operation. WCF serializes each class as a wrapper element named after the operation in
 * the service namespace, and writes its public fields as child elements in ascending Order. Every
 * request derives from SoWcfAuthenticatedRequest, so it carries whatever that base adds alongside
 * its own body members. The classes are partial, so other parts may add members. The wire shape
 * shown here depends on field names, Order values and namespaces, and these must stay in step with
 * what clients send.
 */
using System;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="Authenticate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AuthenticateRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element name comes from the field name, so renaming this field changes the XML the
        /// service expects, not just the C# name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateEMailFromDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateEMailFromDocumentEntityRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the sole body member, so Order 0 makes it the only child inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DocumentEntity DocumentEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateEMailFromMimeMessage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateEMailFromMimeMessageRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The MIME content travels as a single string element, and a request that omits that
        /// element leaves this field null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String MimeMessage;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateFolderRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request carries only the plain connection info, unlike the requests that take the
        /// extended variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfo ConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExtended", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteExtendedRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 means this element must come before MessageIds inside the DeleteExtended
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;

        /// <summary>
        /// Messages are identified here by string ids, unlike the Int32 MessageServerIds used by
        /// other requests; an absent element leaves the array null rather than empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String[] MessageIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteFolderRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same single-member shape as CreateFolderRequest, so only the wrapper name
        /// tells the two operations apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfo ConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EmptyFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class EmptyFolderRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As the first body member with Order 0, this is read before MoveToFolder.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// This string is placed second in the body, and although its name matches the MoveToFolder
        /// wrapper of another request, here it is only a child element of EmptyFolder.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String MoveToFolder;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FindAddressRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Apart from what the authenticated base carries, this is the only input to the operation,
        /// and no connection info is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String Address;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailAddresses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetEMailAddressesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The ids are serialized as an array of Int32, so they are numeric here, unlike the string
        /// MessageIds of DeleteExtended and GetEmailsAsString.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Int32[] EmailIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailAsStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetEMailAsStreamRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0 through 2 fix the element sequence as ConnectionInfo, then MessageServerId,
        /// then StripAttachments.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// This is a single numeric id and a value type, so when the element is missing it stays at
        /// 0 rather than null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public Int32 MessageServerId;

        /// <summary>
        /// Because this is a Boolean field, omitting the element leaves it false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public Boolean StripAttachments;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailEnvelopes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetEMailEnvelopesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This pairs connection info with a batch of numeric ids, the same two members that begin
        /// MoveToFolderRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// The numeric ids are sent as the second element, and an empty array and a null one
        /// serialize differently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public Int32[] MessageServerIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromDocumentId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetEMailFromDocumentIdRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only a numeric document id is sent, and it is 0 if the element is absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Int32 DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailFromTemp", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetEMailFromTempRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A bare file name string is the sole body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String FileName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmailMessageIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetEmailMessageIdsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This takes the extended connection info alone, the same body as AuthenticateRequest
        /// under a different wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmailsAsString", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetEmailsAsStringRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 keeps the connection info ahead of the id list, matching the layout of
        /// DeleteExtendedRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfoExtended ConnectionInfoExtended;

        /// <summary>
        /// These string message ids have the same type and position as in DeleteExtendedRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String[] MessageIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderHasNewEMail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetFolderHasNewEMailRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With only one connection-info member, the operation is selected purely by the
        /// GetFolderHasNewEMail wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfo ConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetFolderInfoRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same two-member layout as RefreshFolderRequest, with connection info first
        /// and a list of folder names second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// The folder names are strings here, whereas SetSubscriptionRequest uses the same Folders
        /// element name for an EMailFolder array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String[] Folders;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveToFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class MoveToFolderRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The three members come in a fixed order: connection info, then numeric message ids, then
        /// the target folder name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// This uses the same Int32 id list type as GetEMailEnvelopesRequest, at the same Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public Int32[] MessageServerIds;

        /// <summary>
        /// Order 2 places this last, and a missing element leaves it null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public String TargetFolder;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RefreshFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class RefreshFolderRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The body layout is identical to GetFolderInfoRequest, and only the wrapper name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// The folder names travel as plain strings at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String[] Folders;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSubscription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetSubscriptionRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As the first of two members, the connection info comes before the folder list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// This shares the Folders element name with GetFolderInfo and RefreshFolder but carries
        /// EMailFolder objects, so the XML under it has a different shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public EMailFolder[] Folders;
    }
}
