/*
 * Reply for GetChatImageWithSize carrying a byte array as the only wrapped body element; the
 * two-argument constructor keeps the caller's array, not a copy, and passes the time-zone header
 * on.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "GetChatImageWithSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetChatImageWithSizeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public byte[] Response;

		public GetChatImageWithSizeResponse() {}
		public GetChatImageWithSizeResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
