/*
 * Request message for GetProject with a single ProjectId in the wrapped body; the chained
 * constructors hand the credentials and time zone to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetProject", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetProjectRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Defaults to 0 when the instance is built with the parameterless or two-argument
        /// constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectId;

        public GetProjectRequest()
        {
        }

        public GetProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public GetProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials,timeZone)
        {
            this.ProjectId = projectId;
        }
        
    }
}
