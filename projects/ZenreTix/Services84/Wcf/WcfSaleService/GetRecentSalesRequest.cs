/*
 * Request message for GetRecentSales with two integer body members, AmountLimit then Count,
 * serialized as Order 0 and Order 1 inside the wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "GetRecentSales",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class GetRecentSalesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int AmountLimit;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int Count;

        public GetRecentSalesRequest() : base() { }

        /// <summary>
        /// Both AmountLimit and Count stay 0 with this overload.
        /// </summary>
        public GetRecentSalesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetRecentSalesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int amountLimit, int count)
                    : base(soCredentials, timeZone)
        {
            // Arguments map by position, amountLimit first and count second. Because both are int,
            // swapping them at a call site compiles without any error.
            this.AmountLimit = amountLimit;
            this.Count = count;
        }
    }
}
