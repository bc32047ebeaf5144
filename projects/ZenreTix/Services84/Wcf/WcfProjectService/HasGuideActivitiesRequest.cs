/*
 * Request message for HasGuideActivities, whose wrapped body carries only ProjectId, with the
 * credentials and time zone forwarded to the base request. Its body has the same shape as
 * HasGuideRequest's; the two differ only in the wrapper element name.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "HasGuideActivities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class HasGuideActivitiesRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Left at 0 by the parameterless and two-argument constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectId;

        public HasGuideActivitiesRequest()
        {
        }

        public HasGuideActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public HasGuideActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials,timeZone)
        {
            this.ProjectId = projectId;
        }
        
    }
}
