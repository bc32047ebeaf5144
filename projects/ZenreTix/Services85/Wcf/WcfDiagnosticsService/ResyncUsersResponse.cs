/*
 * Wrapped WCF reply with no body member of its own; the ResyncUsersResponse wrapper carries only
 * what the SoWcfResponse base adds.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDiagnosticsService
{
	[MessageContract(WrapperName = "ResyncUsersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ResyncUsersResponse : SoWcfResponse {
        public ResyncUsersResponse() {
        }
        public ResyncUsersResponse(SoTimeZoneHeader timeZone) :
                base(timeZone) {
        }
    }
}
