/*
 * Hello reply with no body of its own, sent inside a HelloResponse wrapper element.
 */
using System.ServiceModel;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "HelloResponse", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class HelloResponse : TrayApp2Response {
		public HelloResponse() {}
	}
}
