/*
 * Wrapped SOAP reply for setting rank on status monitors; it has no body members beyond what the
 * base response carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "SetRankOnStatusMonitorsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetRankOnStatusMonitorsResponse : SoWcfResponse
	{
		public SetRankOnStatusMonitorsResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// Hands the time zone header to the base class and stores nothing else.
	/// </summary>
	public SetRankOnStatusMonitorsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
	{
	}
	#endregion
	}
}
