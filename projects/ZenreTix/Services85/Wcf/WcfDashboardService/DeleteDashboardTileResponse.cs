/*
 * Wrapped WCF reply with no body member of its own; the DeleteDashboardTileResponse wrapper
 * carries only what the SoWcfResponse base adds.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "DeleteDashboardTileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteDashboardTileResponse : SoWcfResponse {
        public DeleteDashboardTileResponse() {
        }
        public DeleteDashboardTileResponse(SoTimeZoneHeader timeZone) :
                base(timeZone) {
        }
    }
}
