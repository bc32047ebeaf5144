/*
 * Reply for GetBlobEntityOnProduct with a single BlobEntity body member at order 0; a null entity
 * is stored as given, since the constructor assigns it without checks.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "GetBlobEntityOnProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetBlobEntityOnProductResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public BlobEntity Response;

		public GetBlobEntityOnProductResponse() {}
		public GetBlobEntityOnProductResponse(SoTimeZoneHeader timeZone, BlobEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
