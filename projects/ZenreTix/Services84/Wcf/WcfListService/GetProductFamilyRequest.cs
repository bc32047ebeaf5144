/*
 * Carries the GetProductFamily call as a wrapped, authenticated message with one integer body
 * member, ProductFamilyId, and passes the credential and time-zone headers to the base class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetProductFamily", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProductFamilyRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetProductFamilyRequest() : base()
        {

        }

        /// <summary>
        /// ProductFamilyId keeps its default of 0 with this constructor.
        /// </summary>
        public GetProductFamilyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
        /// <summary>
        /// Sets the only body value, which is written at Order 0 inside the GetProductFamily
        /// wrapper.
        /// </summary>
        public GetProductFamilyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productFamilyId) : base(soCredentials, timeZone)
        {
            this.ProductFamilyId = productFamilyId;
        }
        
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 ProductFamilyId;
    }
}
