/*
 * Wrapped SOAP reply that returns one StatusMonitorPeriods value from a create-default operation,
 * alongside whatever the base response class carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "CreateDefaultStatusMonitorPeriodsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultStatusMonitorPeriodsResponse : SoWcfResponse
	{
		/// <summary>
		/// With IsNullable set, XmlSerializer writes a null Response as an element marked xsi:nil
		/// instead of omitting the element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public StatusMonitorPeriods Response;
		public CreateDefaultStatusMonitorPeriodsResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the periods reference is stored unchanged.
	/// </summary>
	public CreateDefaultStatusMonitorPeriodsResponse(SoTimeZoneHeader timeZone, StatusMonitorPeriods response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
