/*
 * Wrapped SOAP reply that returns an array of StatusMonitor objects, alongside whatever the base
 * response class carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "GetStatusMonitorsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetStatusMonitorsResponse : SoWcfResponse
	{
		/// <summary>
		/// As the only body member at Order 0, the array is serialized directly inside the wrapper
		/// element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public StatusMonitor[] Response;
		public GetStatusMonitorsResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the array reference is stored without
	/// copying.
	/// </summary>
	public GetStatusMonitorsResponse(SoTimeZoneHeader timeZone, StatusMonitor[] response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
