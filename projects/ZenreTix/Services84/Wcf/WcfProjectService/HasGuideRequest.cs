/*
 * Request message for HasGuide carrying one ProjectId in the wrapped body, alongside the
 * credentials and time zone passed to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "HasGuide", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class HasGuideRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Left at 0 unless set by the three-argument constructor or by the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectId;

        public HasGuideRequest()
        {
        }

        public HasGuideRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public HasGuideRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials,timeZone)
        {
            this.ProjectId = projectId;
        }
        
    }
}
