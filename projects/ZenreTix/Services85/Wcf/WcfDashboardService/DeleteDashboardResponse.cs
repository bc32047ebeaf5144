/*
 * Wrapped WCF reply with no body member of its own, so its wrapper holds only what the
 * SoWcfResponse base adds from the time zone header.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "DeleteDashboardResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteDashboardResponse : SoWcfResponse {
        public DeleteDashboardResponse() {
        }
        public DeleteDashboardResponse(SoTimeZoneHeader timeZone) :
                base(timeZone) {
        }
    }
}
