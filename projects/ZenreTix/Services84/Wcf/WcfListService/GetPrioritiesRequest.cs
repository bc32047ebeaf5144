/*
 * Carries the GetPriorities call as a wrapped, authenticated message with no body members declared
 * in this class; the credential and time-zone headers go to the base class.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetPriorities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPrioritiesRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetPrioritiesRequest() : base()
        {

        }

        /// <summary>
        /// Only the two headers are passed on.
        /// </summary>
        public GetPrioritiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
         // <<< SoWcf generated constructors end ***** 
    }
}
