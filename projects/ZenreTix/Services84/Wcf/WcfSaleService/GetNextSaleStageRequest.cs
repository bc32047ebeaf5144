/*
 * Request message for GetNextSaleStage with two body members: a sale id at Order 0 and a flag at
 * Order 1. They are serialized in that sequence inside the wrapper element.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "GetNextSaleStage",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class GetNextSaleStageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleId;

        /// <summary>
        /// Swapping the Order values would swap the element sequence on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public bool IncludeCurrentStage;

        public GetNextSaleStageRequest() : base() { }

        /// <summary>
        /// With this overload IncludeCurrentStage defaults to false and SaleId defaults to 0.
        /// </summary>
        public GetNextSaleStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetNextSaleStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId, bool includeCurrentStage)
                    : base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
            this.IncludeCurrentStage = includeCurrentStage;
        }
    }
}
