/*
 * Defines the wrapped ChangePersonImage message body, which holds a person id followed by a blob
 * id, while the credentials and time-zone headers are handed to the base authenticated request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "ChangePersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ChangePersonImageRequest : SoWcfAuthenticatedRequest
    {
        public ChangePersonImageRequest()
        {
        }

        public ChangePersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Fills both body members after the base constructor has taken the headers; the other two
        /// constructors leave PersonId and BlobId at 0.
        /// </summary>
        public ChangePersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int blobId) : base(soCredentials, timeZone)
        {
            PersonId = personId;
            BlobId = blobId;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int BlobId;
    }
}
