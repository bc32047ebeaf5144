/*
 * Request message for GetSaleList whose wrapped body carries an array of sale ids.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "GetSaleList",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class GetSaleListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int[] SaleIds;

        public GetSaleListRequest() : base() { }

        /// <summary>
        /// SaleIds is null after this overload unless it is assigned later.
        /// </summary>
        public GetSaleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetSaleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleIds)
                    : base(soCredentials, timeZone)
        {
            // Only the array reference is kept, so the ids are read from the caller's array when
            // the message is serialized.
            this.SaleIds = saleIds;
        }
    }
}
