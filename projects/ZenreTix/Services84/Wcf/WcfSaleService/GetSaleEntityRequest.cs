/*
 * Request message for GetSaleEntity carrying a single sale entity id in its wrapped body. The
 * constructors that take credentials pass them and the time zone to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "GetSaleEntity",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class GetSaleEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleEntityId;

        public GetSaleEntityRequest() : base() { }

        /// <summary>
        /// SaleEntityId is left at 0 by this overload.
        /// </summary>
        public GetSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleEntityId)
                    : base(soCredentials, timeZone)
        {
            this.SaleEntityId = saleEntityId;
        }
    }
}
