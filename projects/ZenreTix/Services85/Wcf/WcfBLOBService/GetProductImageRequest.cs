/*
 * Defines the GetProductImage message, a wrapped body with one int product id plus the credentials
 * and time zone held by the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetProductImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetProductImageRequest : SoWcfAuthenticatedRequest
    {
        public GetProductImageRequest()
        {
        }

        public GetProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the only body member; the parameterless and header-only constructors leave
        /// ProductId at 0, which is then sent as 0.
        /// </summary>
        public GetProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId) : base(soCredentials, timeZone)
        {
            ProductId = productId;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProductId;
    }
}
