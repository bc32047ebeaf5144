/*
 * Response for a find with extra restrictions, carrying one FindResults object inside the
 * FindWithExtraRestrictions2Response wrapper.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfFindService
{
	[MessageContract(WrapperName = "FindWithExtraRestrictions2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindWithExtraRestrictions2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public FindResults Response;
		/// <summary>
		/// Leaves Response null and sends no time zone to the base class.
		/// </summary>
		public FindWithExtraRestrictions2Response()
		{
		}
		public FindWithExtraRestrictions2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
		{
			Response = response;
		}
	}
}
