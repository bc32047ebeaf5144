/*
 * Wraps a GetDash request that names one dashboard by its integer id.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("GetDash"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class GetDashRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, at Order 0. The two shorter constructors leave it at 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashId;

        public GetDashRequest()
        {
        }

        public GetDashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the id once the base type has received the credentials and time zone.
        /// </summary>
        public GetDashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashId) :
            base(soCredentials, timeZone)
        {
            DashId = dashId;
        }
    }
}
