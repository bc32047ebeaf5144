/*
 * Wrapped SOAP reply that returns one StatusMonitor from a create-default operation, alongside
 * whatever the base response class carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "CreateDefaultStatusMonitorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultStatusMonitorResponse : SoWcfResponse
	{
		/// <summary>
		/// With IsNullable set, XmlSerializer writes a null Response as an element marked xsi:nil
		/// instead of omitting the element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public StatusMonitor Response;
		public CreateDefaultStatusMonitorResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the monitor reference is stored unchanged.
	/// </summary>
	public CreateDefaultStatusMonitorResponse(SoTimeZoneHeader timeZone, StatusMonitor response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
