/*
 * Builds a Delete message with three ordered body elements: the connection, the server ids of the
 * messages, and a folder name. The base class takes the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "Delete", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// Order 1 puts the id array after ConnectionInfo. The constructor stores the caller's
        /// array reference, so changes made to that array before sending show up in the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int[] MessageServerIds;

        /// <summary>
        /// Order 2 makes this the last element. It is a plain string with no check, so null or
        /// empty values are passed through as they are.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string MoveToFolder;

        public DeleteRequest()
        {
        }

        public DeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder) : base(soCredentials, timeZone)
        {
            this.ConnectionInfo = connectionInfo;
            this.MessageServerIds = messageServerIds;
            this.MoveToFolder = moveToFolder;
        }
    }
}
