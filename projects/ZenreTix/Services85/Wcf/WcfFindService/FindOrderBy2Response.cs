/*
 * Response for the ordered find operation. It wraps one FindResults body member and keeps the time
 * zone in the base response.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfFindService
{
	[MessageContract(WrapperName = "FindOrderBy2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindOrderBy2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public FindResults Response;
		public FindOrderBy2Response()
		{
		}
		public FindOrderBy2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
		{
			Response = response;
		}
	}
}
