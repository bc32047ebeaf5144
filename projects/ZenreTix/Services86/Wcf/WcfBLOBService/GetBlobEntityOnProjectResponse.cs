/*
 * Reply for GetBlobEntityOnProject; the wrapper holds one BlobEntity, and the parameterless
 * constructor leaves it null until it is set directly or through the second constructor.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "GetBlobEntityOnProjectResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetBlobEntityOnProjectResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public BlobEntity Response;

		public GetBlobEntityOnProjectResponse() {}
		public GetBlobEntityOnProjectResponse(SoTimeZoneHeader timeZone, BlobEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
