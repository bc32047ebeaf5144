/*
 * Defines the wrapped WCF request body for GetProductCategory. It holds one product category id
 * alongside the credentials and time-zone values passed to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetProductCategory",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetProductCategoryRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single body member declared here, serialized first under the GetProductCategory
        /// wrapper element in the same namespace as the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProductCategoryId;

        public GetProductCategoryRequest() { }

        /// <summary>
        /// Sets only the base values; ProductCategoryId stays at 0 until it is assigned.
        /// </summary>
        public GetProductCategoryRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetProductCategoryRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int productCategoryId
        )
            : base(soCredentials, timeZone)
        {
            this.ProductCategoryId = productCategoryId;
        }
    }
}
