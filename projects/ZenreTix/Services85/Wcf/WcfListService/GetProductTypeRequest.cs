/*
 * Defines the wrapped WCF request body for GetProductType. It holds one product type id beside the
 * credentials and time-zone values passed to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetProductType",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetProductTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single body member declared here, placed first under the GetProductType wrapper
        /// element in the same namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProductTypeId;

        public GetProductTypeRequest() { }

        /// <summary>
        /// ProductTypeId is left at 0 when this overload is used.
        /// </summary>
        public GetProductTypeRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetProductTypeRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int productTypeId
        )
            : base(soCredentials, timeZone)
        {
            this.ProductTypeId = productTypeId;
        }
    }
}
