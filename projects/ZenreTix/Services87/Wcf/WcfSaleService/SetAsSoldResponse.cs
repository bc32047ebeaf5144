/*
 * WCF reply wrapped as SetAsSoldResponse; with no body members declared, its constructor only
 * forwards the time zone to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "SetAsSoldResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetAsSoldResponse : SoWcfResponse
	{
		public SetAsSoldResponse()
		{
			// This constructor and all fields must be public.
		}

		public SetAsSoldResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
