/*
 * Request message for GetProjectEntity whose wrapped body holds just ProjectEntityId; the
 * credentials and time zone are forwarded to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetProjectEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetProjectEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The parameterless and two-argument constructors leave this at 0; only the three-argument
        /// one fills it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectEntityId;

        public GetProjectEntityRequest()
        {
        }

        public GetProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public GetProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId) : base(soCredentials,timeZone)
        {
            this.ProjectEntityId = projectEntityId;
        }
        
    }
}
