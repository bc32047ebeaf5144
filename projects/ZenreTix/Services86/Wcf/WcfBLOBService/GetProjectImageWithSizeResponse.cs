/*
 * Reply for GetProjectImageWithSize; the wrapper element carries the byte array as its first
 * member, left null by the parameterless constructor and set by the two-argument one.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "GetProjectImageWithSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetProjectImageWithSizeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public byte[] Response;

		public GetProjectImageWithSizeResponse() {}
		public GetProjectImageWithSizeResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
