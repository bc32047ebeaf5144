/*
 * Reply for setting a product image; no body members sit inside the wrapper, and the time-zone
 * header goes straight to the base class.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "SetProductImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class SetProductImageResponse : SoWcfResponse
	{
		
		public SetProductImageResponse() {}
		public SetProductImageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
			
		}
	}
}
