/*
 * Request message for GetProjectEvent, sending one ProjectEventId in the wrapped body together
 * with the credentials and time zone held by the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetProjectEvent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetProjectEventRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Left at 0 unless the three-argument constructor or the caller sets it; nothing here
        /// checks that it is positive.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectEventId;

        public GetProjectEventRequest()
        {
        }

        public GetProjectEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public GetProjectEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEventId) : base(soCredentials,timeZone)
        {
            this.ProjectEventId = projectEventId;
        }
        
    }
}
