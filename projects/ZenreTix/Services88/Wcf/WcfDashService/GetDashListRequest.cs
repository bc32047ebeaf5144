/*
 * Wraps a GetDashList request that names dashboards by an array of integer ids.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("GetDashList"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class GetDashListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless set, and may also be empty. The constructor stores the caller's array
        /// reference without copying it, so later changes to that array show up in the request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int[] Dashboards;

        public GetDashListRequest()
        {
        }

        public GetDashListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the array after the base type takes the two headers.
        /// </summary>
        public GetDashListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] dashboards) :
            base(soCredentials, timeZone)
        {
            Dashboards = dashboards;
        }
    }
}
