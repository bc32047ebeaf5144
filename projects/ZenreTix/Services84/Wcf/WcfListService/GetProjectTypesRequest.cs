/*
 * Carries the GetProjectTypes call as a wrapped, authenticated message that declares no body
 * members of its own; the credential and time-zone headers are passed to the base class.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetProjectTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectTypesRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetProjectTypesRequest() : base()
        {

        }

        /// <summary>
        /// Nothing beyond the two headers is set here.
        /// </summary>
        public GetProjectTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
         // <<< SoWcf generated constructors end *****        
    }
}
