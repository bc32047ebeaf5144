/*
 * Wrapped SOAP reply that returns one StatusMonitor, alongside whatever the base response class
 * carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "GetStatusMonitorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetStatusMonitorResponse : SoWcfResponse
	{
		/// <summary>
		/// No IsNullable here, so under XmlSerializer a null Response is omitted from the body
		/// rather than sent as nil.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public StatusMonitor Response;
		public GetStatusMonitorResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the monitor reference is stored unchanged.
	/// </summary>
	public GetStatusMonitorResponse(SoTimeZoneHeader timeZone, StatusMonitor response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
