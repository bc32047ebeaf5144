/*
 * Defines the GetProductThumbnail message, whose wrapped body has one int product id, while
 * credentials and time zone go to the base authenticated request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetProductThumbnail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetProductThumbnailRequest : SoWcfAuthenticatedRequest
    {
        public GetProductThumbnailRequest()
        {
        }

        public GetProductThumbnailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// ProductId is the whole body; without this constructor it stays 0 unless the field is
        /// assigned directly.
        /// </summary>
        public GetProductThumbnailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId) : base(soCredentials, timeZone)
        {
            ProductId = productId;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProductId;
    }
}
