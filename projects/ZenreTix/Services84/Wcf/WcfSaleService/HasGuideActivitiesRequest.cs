/*
 * Request message for HasGuideActivities whose wrapped body holds a single sale id. The two
 * overloads that take credentials forward them and the time zone to the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "HasGuideActivities",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class HasGuideActivitiesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleId;

        public HasGuideActivitiesRequest() : base() { }

        /// <summary>
        /// SaleId stays 0 here unless it is set before sending, and no range check applies to it.
        /// </summary>
        public HasGuideActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public HasGuideActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId)
                    : base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
        }
    }
}
