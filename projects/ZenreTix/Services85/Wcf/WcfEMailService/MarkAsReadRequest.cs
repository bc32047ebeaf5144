/*
 * Builds a MarkAsRead message with three ordered body elements: the connection, the server ids of
 * the messages, and a Read switch. Credentials and time zone go to the SoWcfAuthenticatedRequest
 * base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "MarkAsRead", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class MarkAsReadRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// The constructor stores the array reference rather than a copy. A null or empty array is
        /// kept as it is.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int[] MessageServerIds;

        /// <summary>
        /// This defaults to false when the shorter constructors are used, so such a request carries
        /// false unless it is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public bool Read;

        public MarkAsReadRequest()
        {
        }

        public MarkAsReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public MarkAsReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read) : base(soCredentials, timeZone)
        {
            this.ConnectionInfo = connectionInfo;
            this.MessageServerIds = messageServerIds;
            this.Read = read;
        }
    }
}
