/*
 * Hello request with no body of its own; only the inherited members are sent, inside a Hello
 * wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "Hello", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class HelloRequest : TrayApp2Request {
		public HelloRequest() {}
	}
}
