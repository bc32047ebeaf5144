/*
 * Wrapped SOAP reply that returns the StatusMonitor after a save, alongside whatever the base
 * response class carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "SaveStatusMonitorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveStatusMonitorResponse : SoWcfResponse
	{
		/// <summary>
		/// No IsNullable here, so under XmlSerializer a null Response is left out of the body
		/// rather than sent as nil.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public StatusMonitor Response;
		public SaveStatusMonitorResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the monitor reference is stored unchanged.
	/// </summary>
	public SaveStatusMonitorResponse(SoTimeZoneHeader timeZone, StatusMonitor response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
