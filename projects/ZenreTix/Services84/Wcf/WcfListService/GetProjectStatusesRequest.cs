/*
 * Carries the GetProjectStatuses call as a wrapped, authenticated message with no body members
 * declared in this class, and passes the credential and time-zone headers to the base class.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetProjectStatuses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectStatusesRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetProjectStatusesRequest() : base()
        {

        }

        /// <summary>
        /// Both arguments go straight to the base constructor.
        /// </summary>
        public GetProjectStatusesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
         // <<< SoWcf generated constructors end *****        
    }
}
