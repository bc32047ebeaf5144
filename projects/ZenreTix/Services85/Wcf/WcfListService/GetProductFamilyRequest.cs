/*
 * Defines the wrapped WCF request body for GetProductFamily. It holds one product family id next
 * to the credentials and time-zone values given to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetProductFamily",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetProductFamilyRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member declared here, written first under the GetProductFamily wrapper in
        /// the wrapper's namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProductFamilyId;

        public GetProductFamilyRequest() { }

        /// <summary>
        /// Sets only the base values; ProductFamilyId keeps its default of 0.
        /// </summary>
        public GetProductFamilyRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetProductFamilyRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int productFamilyId
        )
            : base(soCredentials, timeZone)
        {
            this.ProductFamilyId = productFamilyId;
        }
    }
}
