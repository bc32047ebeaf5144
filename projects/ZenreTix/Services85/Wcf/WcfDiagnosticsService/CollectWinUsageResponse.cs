/*
 * Wrapped WCF reply with no body member of its own; the CollectWinUsageResponse wrapper carries
 * only what the SoWcfResponse base adds.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDiagnosticsService
{
	[MessageContract(WrapperName = "CollectWinUsageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CollectWinUsageResponse : SoWcfResponse {
        public CollectWinUsageResponse() {
        }
        public CollectWinUsageResponse(SoTimeZoneHeader timeZone) :
                base(timeZone) {
        }
    }
}
