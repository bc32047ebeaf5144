/*
 * Reply for setting a product thumbnail, wrapped in its own element with nothing inside; the
 * second constructor only forwards the time-zone header to the base.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "SetProductThumbnailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class SetProductThumbnailResponse : SoWcfResponse
	{
		
		public SetProductThumbnailResponse() {}
		public SetProductThumbnailResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
			
		}
	}
}
