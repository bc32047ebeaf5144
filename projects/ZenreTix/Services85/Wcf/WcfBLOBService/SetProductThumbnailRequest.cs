/*
 * Defines the SetProductThumbnail message, whose wrapped body carries a product id and the
 * thumbnail bytes, with the credentials and time zone held by the base authenticated request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "SetProductThumbnail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class SetProductThumbnailRequest : SoWcfAuthenticatedRequest
    {
        public SetProductThumbnailRequest()
        {
        }

        public SetProductThumbnailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's array reference itself, so writes to that array after construction
        /// show through Image; the other constructors leave ProductId at 0 and Image null.
        /// </summary>
        public SetProductThumbnailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId, byte[] image) : base(soCredentials, timeZone)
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
