/*
 * Defines the wrapped ChangeProductImage message, which carries a product id and then a blob id.
 * It refers to an existing blob by id, whereas SetProductImageRequest sends raw image bytes; the
 * base request takes the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "ChangeProductImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ChangeProductImageRequest : SoWcfAuthenticatedRequest
    {
        public ChangeProductImageRequest()
        {
        }

        public ChangeProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public ChangeProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId, int blobId) : base(soCredentials, timeZone)
        {
            ProductId = productId;
            BlobId = blobId;
        }

        /// <summary>
        /// Order 0 and Order 1 fix the element sequence inside the wrapper, so ProductId is always
        /// written before BlobId.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProductId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int BlobId;
    }
}
