/*
 * Defines a wrapped reply message with no body members. Its second constructor only forwards the
 * time-zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
	[MessageContract(WrapperName = "MakeRetiredResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class MakeRetiredResponse : SoWcfResponse {
		public MakeRetiredResponse() {
		}
		public MakeRetiredResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
		}
	}
}
