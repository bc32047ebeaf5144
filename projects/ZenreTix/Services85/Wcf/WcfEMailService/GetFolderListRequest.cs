/*
 * Builds a GetFolderList message with the connection at Order 0 and an IncludeItemCount switch at
 * Order 1, both in the service namespace. The base class takes the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetFolderList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetFolderListRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// This defaults to false unless the four-argument constructor or the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public bool IncludeItemCount;

        public GetFolderListRequest()
        {
        }

        public GetFolderListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetFolderListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo, bool includeItemCount) : base(soCredentials, timeZone)
        {
            this.ConnectionInfo = connectionInfo;
            this.IncludeItemCount = includeItemCount;
        }
    }
}
