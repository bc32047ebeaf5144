/*
 * Reply with no body members: only the ResyncUsersResponse wrapper and the time zone given to the
 * SoWcfResponse base are returned.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
    [MessageContract(WrapperName = "ResyncUsersResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class ResyncUsersResponse : SoWcfResponse
    {
        public ResyncUsersResponse()
        {
        }

        public ResyncUsersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
