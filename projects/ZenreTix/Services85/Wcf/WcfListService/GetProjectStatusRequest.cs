/*
 * Defines the wrapped WCF request body for GetProjectStatus. It holds one project status id next
 * to the credentials and time-zone values given to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetProjectStatus",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetProjectStatusRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body member declared here, written first under the GetProjectStatus wrapper in the
        /// wrapper's namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectStatusId;

        public GetProjectStatusRequest() { }

        /// <summary>
        /// Sets only the base values; ProjectStatusId keeps its default of 0 until assigned.
        /// </summary>
        public GetProjectStatusRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetProjectStatusRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int projectStatusId
        )
            : base(soCredentials, timeZone)
        {
            this.ProjectStatusId = projectStatusId;
        }
    }
}
