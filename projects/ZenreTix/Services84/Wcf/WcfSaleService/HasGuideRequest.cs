/*
 * Request message for HasGuide that sends one sale id inside the operation's wrapper element. It
 * has the same three-constructor shape as the other requests here.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "HasGuide",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class HasGuideRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleId;

        public HasGuideRequest() : base() { }

        /// <summary>
        /// This overload leaves SaleId at its default of 0.
        /// </summary>
        public HasGuideRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public HasGuideRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId)
                    : base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
        }
    }
}
