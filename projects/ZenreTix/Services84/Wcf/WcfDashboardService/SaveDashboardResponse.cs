/*
 * Response message that returns one Dashboard in its wrapped body, with the time zone passed to
 * the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "SaveDashboardResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class SaveDashboardResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Dashboard Response;

        public SaveDashboardResponse()
        {
        }

        /// <summary>
        /// The base constructor runs first with the time zone, then Response is set; passing null
        /// leaves the body element out under XmlSerializer.
        /// </summary>
        public SaveDashboardResponse(SoTimeZoneHeader timeZone, Dashboard response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
