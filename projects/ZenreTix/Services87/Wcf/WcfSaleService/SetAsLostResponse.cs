/*
 * WCF reply wrapped as SetAsLostResponse; with no body members declared, its constructor only
 * forwards the time zone to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "SetAsLostResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetAsLostResponse : SoWcfResponse
	{
		public SetAsLostResponse()
		{
			// This constructor and all fields must be public.
		}

		public SetAsLostResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
