/*
 * Wrapped SOAP reply for regenerating counters; it returns a BatchTaskInfo, alongside whatever the
 * base response class carries, rather than regenerated data.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "RegenerateCountersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class RegenerateCountersResponse : SoWcfResponse
	{
		/// <summary>
		/// The only body member, at Order 0, so it is serialized directly inside the wrapper
		/// element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public BatchTaskInfo Response;
		public RegenerateCountersResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the task info reference is stored
	/// unchanged.
	/// </summary>
	public RegenerateCountersResponse(SoTimeZoneHeader timeZone, BatchTaskInfo response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
