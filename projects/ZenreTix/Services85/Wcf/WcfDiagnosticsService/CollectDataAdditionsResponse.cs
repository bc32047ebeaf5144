/*
 * Wrapped WCF reply with no body member of its own; the CollectDataAdditionsResponse wrapper
 * carries only what the SoWcfResponse base adds.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDiagnosticsService
{
	[MessageContract(WrapperName = "CollectDataAdditionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CollectDataAdditionsResponse : SoWcfResponse {
        public CollectDataAdditionsResponse() {
        }
        public CollectDataAdditionsResponse(SoTimeZoneHeader timeZone) :
                base(timeZone) {
        }
    }
}
