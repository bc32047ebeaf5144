/*
 * Has no body members, so the GetDashCollection wrapper element goes out empty. The request then
 * consists only of the credentials and time zone passed to the base.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("GetDashCollection"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class GetDashCollectionRequest : SoWcfAuthenticatedRequest
    {
        public GetDashCollectionRequest()
        {
        }

        /// <summary>
        /// Forwards both headers unchanged to the base type.
        /// </summary>
        public GetDashCollectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }
}
