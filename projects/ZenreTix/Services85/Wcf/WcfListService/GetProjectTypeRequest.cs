/*
 * Defines the wrapped WCF request body for GetProjectType. It holds one project type id beside the
 * credentials and time-zone values given to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetProjectType",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetProjectTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member declared here, placed first under the GetProjectType wrapper in the
        /// wrapper's namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectTypeId;

        public GetProjectTypeRequest() { }

        /// <summary>
        /// Sets only the base values; ProjectTypeId keeps its default of 0.
        /// </summary>
        public GetProjectTypeRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetProjectTypeRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int projectTypeId
        )
            : base(soCredentials, timeZone)
        {
            this.ProjectTypeId = projectTypeId;
        }
    }
}
