/*
 * Declares a wrapped reply message that carries no body value. The full constructor just passes
 * the time-zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
	[MessageContract(WrapperName = "RemoveLicensesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class RemoveLicensesResponse : SoWcfResponse {
		public RemoveLicensesResponse() {
		}
		public RemoveLicensesResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
		}
	}
}
