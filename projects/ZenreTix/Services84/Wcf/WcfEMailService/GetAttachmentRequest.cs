/*
 * Declares the WCF message contract for fetching one attachment, which sends three ordered body
 * elements: connection info, a server message id and an attachment id. The full constructor passes
 * credentials and time zone to the authenticated base and then sets all three.
 */
using ZenreTix.Services84;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetAttachment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAttachmentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// Order values 0, 1 and 2 fix the element sequence inside the wrapper, so renumbering them
        /// changes the message layout the peer expects.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int MessageServerId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public string AttachmentId;

        public GetAttachmentRequest()
        {
        }

        public GetAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId)
            : base(soCredentials, timeZone)
        {
            ConnectionInfo = connectionInfo;
            MessageServerId = messageServerId;
            AttachmentId = attachmentId;
        }
    }
}
