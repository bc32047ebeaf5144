/*
 * Describes the ReadBlobPart request. The base takes the credentials and time zone, and the
 * message carries BlobId, BlobPosition and Length. Their Order values 0, 1 and 2 fix the order in
 * which they appear inside the ReadBlobPart wrapper.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "ReadBlobPart", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ReadBlobPartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int BlobId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public long BlobPosition;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 2)]
        public int Length;

        public ReadBlobPartRequest()
        {
        }

        public ReadBlobPartRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobId, long blobPosition, int length) : base(soCredentials, timeZone)
        {
            BlobId = blobId;
            BlobPosition = blobPosition;
            Length = length;
        }
    }
}
