/*
 * Reply for changing a product image, with an empty wrapped body; the second constructor just
 * forwards the time-zone header to the base class.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "ChangeProductImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class ChangeProductImageResponse : SoWcfResponse
	{
		
		public ChangeProductImageResponse() {}
		public ChangeProductImageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
			
		}
	}
}
