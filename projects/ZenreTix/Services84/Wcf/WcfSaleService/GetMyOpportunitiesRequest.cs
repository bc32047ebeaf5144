/*
 * Request message for GetMyOpportunities with one integer body member, Count, wrapped in an
 * element named after the operation.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "GetMyOpportunities",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class GetMyOpportunitiesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int Count;

        public GetMyOpportunitiesRequest() : base() { }

        /// <summary>
        /// Count keeps its default of 0 with this overload and with the parameterless one, and no
        /// value is checked or clamped here.
        /// </summary>
        public GetMyOpportunitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetMyOpportunitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int count)
                    : base(soCredentials, timeZone)
        {
            this.Count = count;
        }
    }
}
