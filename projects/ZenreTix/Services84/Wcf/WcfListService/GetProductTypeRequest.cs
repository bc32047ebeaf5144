/*
 * Carries the GetProductType call as a wrapped, authenticated message with one integer body
 * member, ProductTypeId, and hands the credential and time-zone headers to the base class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetProductType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProductTypeRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetProductTypeRequest() : base()
        {

        }

        /// <summary>
        /// ProductTypeId keeps its default of 0 with this constructor.
        /// </summary>
        public GetProductTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        /// <summary>
        /// Sets the single body value, which is written at Order 0 inside the GetProductType
        /// wrapper.
        /// </summary>
        public GetProductTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productTypeId) : base(soCredentials, timeZone)
        {
            this.ProductTypeId = productTypeId;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 ProductTypeId;
    }
}
