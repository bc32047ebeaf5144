/*
 * Reply for GetBlobEntityOnCountry carrying one BlobEntity as the sole wrapped body element; the
 * second constructor stores it unchanged and forwards the time-zone header to the base.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "GetBlobEntityOnCountryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetBlobEntityOnCountryResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public BlobEntity Response;

		public GetBlobEntityOnCountryResponse() {}
		public GetBlobEntityOnCountryResponse(SoTimeZoneHeader timeZone, BlobEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
