/*
 * Builds a GetFolderEMailCount message with two ordered body elements: the connection and an
 * OnlyUnread switch. Credentials and time zone go to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetFolderEMailCount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetFolderEMailCountRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// This is a bool at Order 1. It stays false when either shorter constructor is used,
        /// because nothing else sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public bool OnlyUnread;

        public GetFolderEMailCountRequest()
        {
        }

        public GetFolderEMailCountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetFolderEMailCountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo, bool onlyUnread) : base(soCredentials, timeZone)
        {
            this.ConnectionInfo = connectionInfo;
            this.OnlyUnread = onlyUnread;
        }
    }
}
