/*
 * Wrapped WCF reply with no body member of its own; the CollectTableSizesResponse wrapper carries
 * only what the SoWcfResponse base adds.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDiagnosticsService
{
	[MessageContract(WrapperName = "CollectTableSizesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CollectTableSizesResponse : SoWcfResponse {
        public CollectTableSizesResponse() {
        }
        public CollectTableSizesResponse(SoTimeZoneHeader timeZone) :
                base(timeZone) {
        }
    }
}
