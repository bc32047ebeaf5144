/*
 * Request message for GetUpcomingSales with two integer body members, WeightedAmountLimit at Order
 * 0 and Count at Order 1, inside the operation's wrapper element.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "GetUpcomingSales",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class GetUpcomingSalesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int WeightedAmountLimit;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int Count;

        public GetUpcomingSalesRequest() : base() { }

        /// <summary>
        /// Both integers stay 0 with this overload.
        /// </summary>
        public GetUpcomingSalesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetUpcomingSalesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int weightedAmountLimit, int count)
                    : base(soCredentials, timeZone)
        {
            // Parameters map by position and share the int type, so passing count before
            // weightedAmountLimit compiles without error and sends swapped values.
            this.WeightedAmountLimit = weightedAmountLimit;
            this.Count = count;
        }
    }
}
