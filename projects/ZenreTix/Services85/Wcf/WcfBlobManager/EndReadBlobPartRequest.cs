/*
 * Describes the EndReadBlobPart request, wrapped in an EndReadBlobPart element, whose only body
 * member is the int BlobId. The constructor first hands credentials and time zone to the
 * SoWcfAuthenticatedRequest base, then sets BlobId.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "EndReadBlobPart", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class EndReadBlobPartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int BlobId;

        public EndReadBlobPartRequest()
        {
        }

        public EndReadBlobPartRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobId) : base(soCredentials, timeZone)
        {
            BlobId = blobId;
        }
    }
}
