/*
 * Request message for SetProjectImage: the wrapped body sends ProjectId and then the image as a
 * byte array, with the credentials and time zone handed to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "SetProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetProjectImageRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectId;

        /// <summary>
        /// The byte array is kept by reference, so editing it after construction changes what is
        /// serialized; nothing here checks its size or format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public byte[] Image;

        public SetProjectImageRequest()
        {
        }

        public SetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public SetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, byte[] image) : base(soCredentials,timeZone)
        {
            this.ProjectId = projectId;
            this.Image = image;
        }
        
    }
}
