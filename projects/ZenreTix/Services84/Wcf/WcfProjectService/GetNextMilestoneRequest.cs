/*
 * Request message for GetNextMilestone carrying one ProjectId in the wrapped body; the two- and
 * three-argument constructors pass the credentials and time zone to the base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetNextMilestone", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetNextMilestoneRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Left at 0 unless the three-argument constructor or the caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectId;

        public GetNextMilestoneRequest()
        {
        }

        public GetNextMilestoneRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public GetNextMilestoneRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials,timeZone)
        {
            this.ProjectId = projectId;
        }
        
    }
}
