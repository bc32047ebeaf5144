/*
 * Base for every TrayApp2 request. Its three public string fields travel as body members in the
 * service namespace, and any of them may be null.
 */
using System.ServiceModel;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	/// <summary>
	/// Every request carries the caller's versions and, once authenticated, its ticket.
	/// </summary>
	[MessageContract( WrapperNamespace = TrayAppHelper.ServiceNamespace )]
	public class TrayApp2Request {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string AssemblyVersion;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string FileVersion;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string Ticket;

		public TrayApp2Request() {}

		/// <summary>
		/// The parameters share the fields' names, so the this. prefix is what reaches the fields.
		/// </summary>
		public TrayApp2Request( string AssemblyVersion, string FileVersion, string Ticket ) {
			this.AssemblyVersion = AssemblyVersion;
			this.FileVersion = FileVersion;
			this.Ticket = Ticket;
		}
	}
}
