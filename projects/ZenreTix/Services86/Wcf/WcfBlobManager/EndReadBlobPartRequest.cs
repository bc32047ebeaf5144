/*
 * Request message carrying one blob id inside an EndReadBlobPart wrapper; its layout matches
 * BeginReadBlobPartRequest and differs only in the wrapper name.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "EndReadBlobPart", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class EndReadBlobPartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int BlobId;

        public EndReadBlobPartRequest()
        {
        }
        /// <summary>
        /// Credentials and time zone go to the base class, and only the id is stored here.
        /// </summary>
        public EndReadBlobPartRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobId)
                : base(soCredentials, timeZone)
        {
            BlobId = blobId;
        }

    }
}
