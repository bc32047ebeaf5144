/*
 * Wrapped SOAP reply that returns one StatusMonitorPeriods value, alongside whatever the base
 * response class carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "GetStatusMonitorPeriodsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetStatusMonitorPeriodsResponse : SoWcfResponse
	{
		/// <summary>
		/// No IsNullable here, so under XmlSerializer a null Response is left out of the body
		/// rather than sent as nil.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public StatusMonitorPeriods Response;
		public GetStatusMonitorPeriodsResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the periods reference is stored unchanged.
	/// </summary>
	public GetStatusMonitorPeriodsResponse(SoTimeZoneHeader timeZone, StatusMonitorPeriods response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
