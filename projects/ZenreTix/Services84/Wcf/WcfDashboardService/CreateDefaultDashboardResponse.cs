/*
 * Response message that wraps a single Dashboard under the CreateDefaultDashboardResponse element
 * and passes the time zone to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "CreateDefaultDashboardResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class CreateDefaultDashboardResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable keeps the element present as xsi:nil when no dashboard is set, so the body
        /// has the same shape either way.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public Dashboard Response;

        public CreateDefaultDashboardResponse()
        {
        }

        public CreateDefaultDashboardResponse(SoTimeZoneHeader timeZone, Dashboard response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
