/*
 * Request message for GetProjectImage; its wrapped body holds only ProjectId, and the credentials
 * and time zone go to the base request. It pairs with SetProjectImageRequest, which sends the same
 * id together with image bytes.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetProjectImageRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Left at 0 unless set by the three-argument constructor or by the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectId;

        public GetProjectImageRequest()
        {
        }

        public GetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public GetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials,timeZone)
        {
            this.ProjectId = projectId;
        }
        
    }
}
