/*
 * Wrapped SOAP reply that returns an array of SaintConfiguration objects, alongside whatever the
 * base response class carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "GetSaintConfigurationsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSaintConfigurationsResponse : SoWcfResponse
	{
		/// <summary>
		/// As the only body member at Order 0, the array is serialized directly inside the wrapper
		/// element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public SaintConfiguration[] Response;
		public GetSaintConfigurationsResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the array reference is stored without
	/// copying.
	/// </summary>
	public GetSaintConfigurationsResponse(SoTimeZoneHeader timeZone, SaintConfiguration[] response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
