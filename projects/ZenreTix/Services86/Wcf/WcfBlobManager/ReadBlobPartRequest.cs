/*
 * Request message asking for a span of a blob, sending the id, a start position and a length in
 * that body order inside a ReadBlobPart wrapper.
 */
using System.ServiceModel;


namespace ZenreTix.Services86.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "ReadBlobPart", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ReadBlobPartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int BlobId;
        /// <summary>
        /// Position is a long while Length is an int, so a start offset can exceed the int range
        /// but a single requested span cannot.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 1)]
        public long BlobPosition;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 2)]
        public int Length;

        public ReadBlobPartRequest()
        {
        }
        /// <summary>
        /// Stores the three values as given, with no range check, so zero or negative values pass
        /// through unchanged.
        /// </summary>
        public ReadBlobPartRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobId, long blobPosition, int length)
                : base(soCredentials, timeZone)
        {
            BlobId = blobId;
            BlobPosition = blobPosition;
            Length = length;
        }

    }
}
