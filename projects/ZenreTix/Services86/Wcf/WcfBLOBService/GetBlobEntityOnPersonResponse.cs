/*
 * Reply for GetBlobEntityOnPerson: the second constructor keeps the given BlobEntity reference as
 * Response, the first element of the wrapper, and forwards the time-zone header to the base.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "GetBlobEntityOnPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetBlobEntityOnPersonResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public BlobEntity Response;

		public GetBlobEntityOnPersonResponse() {}
		public GetBlobEntityOnPersonResponse(SoTimeZoneHeader timeZone, BlobEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
