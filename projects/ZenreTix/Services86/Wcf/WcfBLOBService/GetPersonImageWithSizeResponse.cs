/*
 * Reply for GetPersonImageWithSize: a byte array sits first inside the
 * GetPersonImageWithSizeResponse wrapper, and the time-zone header given to the second constructor
 * goes to the base class.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "GetPersonImageWithSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetPersonImageWithSizeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public byte[] Response;

		public GetPersonImageWithSizeResponse() {}
		public GetPersonImageWithSizeResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
