/*
 * Wrapped SOAP reply for regenerating one status monitor; it has no body members beyond what the
 * base response carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "RegenerateStatusMonitorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class RegenerateStatusMonitorResponse : SoWcfResponse
	{
		public RegenerateStatusMonitorResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// Hands the time zone header to the base class and stores nothing else.
	/// </summary>
	public RegenerateStatusMonitorResponse(SoTimeZoneHeader timeZone) : base(timeZone)
	{
	}
	#endregion
	}
}
