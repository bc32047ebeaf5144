/*
 * Carries the GetRatings call as a wrapped, authenticated message with no body members declared in
 * this class, and passes the credential and time-zone headers to the base class.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetRatings", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetRatingsRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetRatingsRequest() : base()
        {

        }

        /// <summary>
        /// Only the two headers are passed on.
        /// </summary>
        public GetRatingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
         // <<< SoWcf generated constructors end *****   
    }
}
