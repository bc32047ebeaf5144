/*
 * Defines the SetProductImage message, a wrapped body holding a product id and the image as a byte
 * array. Unlike ChangeProductImageRequest it sends the bytes directly rather than a blob id.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "SetProductImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class SetProductImageRequest : SoWcfAuthenticatedRequest
    {
        public SetProductImageRequest()
        {
        }

        public SetProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Image keeps the caller's array reference, not a copy; the shorter constructors leave
        /// ProductId at 0 and Image null.
        /// </summary>
        public SetProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId, byte[] image) : base(soCredentials, timeZone)
        {
            ProductId = productId;
            Image = image;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProductId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Image;
    }
}
