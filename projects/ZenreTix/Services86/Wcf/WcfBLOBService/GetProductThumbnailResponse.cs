/*
 * Reply for GetProductThumbnail with one byte array wrapped under the service namespace; the
 * second constructor sets it and passes the time-zone header to the base.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "GetProductThumbnailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetProductThumbnailResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public byte[] Response;

		public GetProductThumbnailResponse() {}
		public GetProductThumbnailResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
