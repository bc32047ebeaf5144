/*
 * Response for a find that takes restrictions, columns and ordering. It returns a FindResults
 * object as its single body member and passes the time zone header to the base response.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfFindService
{
	[MessageContract(WrapperName = "FindFromRestrictionsColumnsOrderBy2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindFromRestrictionsColumnsOrderBy2Response : SoWcfResponse
	{
		/// <summary>
		/// The FindResults object is stored as given, so it can be null.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public FindResults Response;
		public FindFromRestrictionsColumnsOrderBy2Response()
		{
		}
		public FindFromRestrictionsColumnsOrderBy2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
		{
			Response = response;
		}
	}
}
