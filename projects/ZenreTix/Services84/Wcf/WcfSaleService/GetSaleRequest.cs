/*
 * Request message for GetSale that puts one sale id in the wrapper element named after the
 * operation. Credentials and time zone are handed to the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "GetSale",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class GetSaleRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleId;

        public GetSaleRequest() : base() { }

        /// <summary>
        /// With this overload SaleId keeps its default of 0.
        /// </summary>
        public GetSaleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetSaleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId)
                    : base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
        }
    }
}
