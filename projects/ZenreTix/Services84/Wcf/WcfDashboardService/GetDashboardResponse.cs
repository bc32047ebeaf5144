/*
 * Response message with one Dashboard as its only body member, wrapped in a named element, and the
 * time zone set on the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetDashboardResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetDashboardResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Dashboard Response;

        public GetDashboardResponse()
        {
        }

        /// <summary>
        /// A null dashboard is accepted here; this member has no IsNullable setting, so
        /// XmlSerializer then leaves the element out.
        /// </summary>
        public GetDashboardResponse(SoTimeZoneHeader timeZone, Dashboard response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
