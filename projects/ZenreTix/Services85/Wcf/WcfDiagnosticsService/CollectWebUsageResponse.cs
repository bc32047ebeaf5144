/*
 * Wrapped WCF reply with no body member of its own; the CollectWebUsageResponse wrapper carries
 * only what the SoWcfResponse base adds.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDiagnosticsService
{
	[MessageContract(WrapperName = "CollectWebUsageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CollectWebUsageResponse : SoWcfResponse {
        public CollectWebUsageResponse() {
        }
        public CollectWebUsageResponse(SoTimeZoneHeader timeZone) :
                base(timeZone) {
        }
    }
}
