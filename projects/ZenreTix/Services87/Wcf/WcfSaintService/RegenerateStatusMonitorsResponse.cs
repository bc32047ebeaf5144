/*
 * Wrapped SOAP reply for regenerating status monitors; it returns a BatchTaskInfo, alongside
 * whatever the base response class carries, rather than monitor data.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "RegenerateStatusMonitorsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class RegenerateStatusMonitorsResponse : SoWcfResponse
	{
		/// <summary>
		/// The only body member, at Order 0, so it is serialized directly inside the wrapper
		/// element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public BatchTaskInfo Response;
		public RegenerateStatusMonitorsResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the task info reference is stored
	/// unchanged.
	/// </summary>
	public RegenerateStatusMonitorsResponse(SoTimeZoneHeader timeZone, BatchTaskInfo response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
