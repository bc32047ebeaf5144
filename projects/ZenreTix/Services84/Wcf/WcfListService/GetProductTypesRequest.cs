/*
 * Carries the GetProductTypes call as a wrapped, authenticated message that declares no body
 * members of its own; the credential and time-zone headers go to the base class.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetProductTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProductTypesRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetProductTypesRequest() : base()
        {

        }

        /// <summary>
        /// Only the two headers are passed on.
        /// </summary>
        public GetProductTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
         // <<< SoWcf generated constructors end ***** 
    }

}
