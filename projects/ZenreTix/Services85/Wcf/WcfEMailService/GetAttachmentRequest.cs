/*
 * Builds a GetAttachment message that names one attachment in three ordered body elements. These
 * are the connection, the message's server id and the attachment's string id. Credentials and time
 * zone go to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetAttachment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAttachmentRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// This is an int, unlike the string AttachmentId, so a request that never sets it sends 0
        /// at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int MessageServerId;

        /// <summary>
        /// Order 2 places the attachment id after the message id. The constructor assigns all three
        /// fields without checks.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string AttachmentId;

        public GetAttachmentRequest()
        {
        }

        public GetAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId) : base(soCredentials, timeZone)
        {
            this.ConnectionInfo = connectionInfo;
            this.MessageServerId = messageServerId;
            this.AttachmentId = attachmentId;
        }
    }
}
