/*
 * Carries the GetProductCategory call as a wrapped, authenticated message whose body holds one
 * integer, ProductCategoryId, while the credential and time-zone headers are handed to the base
 * class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetProductCategory", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProductCategoryRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetProductCategoryRequest() : base()
        {

        }

        /// <summary>
        /// ProductCategoryId stays at 0 unless it is assigned afterwards.
        /// </summary>
        public GetProductCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        /// <summary>
        /// Sets the single body value, which is serialized at Order 0 within the GetProductCategory
        /// wrapper.
        /// </summary>
        public GetProductCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productCategoryId) : base(soCredentials, timeZone)
        {
            this.ProductCategoryId = productCategoryId;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 ProductCategoryId;
    }
}
