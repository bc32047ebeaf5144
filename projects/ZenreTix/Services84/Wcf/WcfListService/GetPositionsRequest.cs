/*
 * Carries the GetPositions call as a wrapped, authenticated message that declares no body members
 * of its own, while the credential and time-zone headers go to the base class.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetPositions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPositionsRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetPositionsRequest() : base()
        {

        }

        /// <summary>
        /// Nothing else is set here.
        /// </summary>
        public GetPositionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
         // <<< SoWcf generated constructors end ***** 
    }
}
