/*
 * Request message that sends one blob id inside a BeginReadBlobPart wrapper element, with the
 * credentials and time-zone values handed to the authenticated-request base class.
 */
using System.ServiceModel;


namespace ZenreTix.Services86.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "BeginReadBlobPart", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class BeginReadBlobPartRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places the id first, and only, inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int BlobId;

        public BeginReadBlobPartRequest()
        {
        }
        public BeginReadBlobPartRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobId)
                : base(soCredentials, timeZone)
        {
            BlobId = blobId;
        }

    }
}
