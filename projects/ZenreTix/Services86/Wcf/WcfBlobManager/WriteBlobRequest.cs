/*
 * Request message sending a blob id and a string body inside a WriteBlob wrapper, with the
 * credentials and time zone passed to the authenticated-request base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "WriteBlob", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class WriteBlobRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int BlobId;
        /// <summary>
        /// Order 1 places the string after the id, and changing either order value changes the body
        /// layout.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 1)]
        public string Blob;


        public WriteBlobRequest()
        {
        }
        public WriteBlobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobId, string blob)
                : base(soCredentials, timeZone)
        {
            BlobId = blobId;
            Blob = blob;
        }

    }
}
