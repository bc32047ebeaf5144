using System.ServiceModel;
using System.Xml.Serialization;


#pragma warning disable 1591

//****************************
// BlobManager
//****************************
namespace ZenreTix.Services88.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "ReadBlob", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ReadBlobRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Selects the binary data record to read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public int BlobId;

        /// <summary>
        /// Constructor for easing the construction of the requests when serializing
        /// </summary>
        public ReadBlobRequest()
            : base()
        {
        }

        /// <summary>
        /// Constructor for easing the construction of the requests
        /// </summary>
        /// <param name="blobId">see property BlobId</param>
        public ReadBlobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobId)
            : base(soCredentials, timeZone)
        {
            // The credentials and time zone go to the authenticated base request; only the id is
            // stored here.
            this.BlobId = blobId;
        }


    }
}
