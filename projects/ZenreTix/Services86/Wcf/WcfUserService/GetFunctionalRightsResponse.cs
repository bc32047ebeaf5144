/*
 * Returns an array of SelectableMDOListItem inside a GetFunctionalRightsResponse wrapper. It
 * shares its element type with the all-rights and all-roles replies, and the time zone goes to the
 * SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.GetFunctionalRights"/>.</summary>
    [MessageContract(WrapperName="GetFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class GetFunctionalRightsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectableMDOListItem[] Response;

		public GetFunctionalRightsResponse() : base() { }
		/// <summary>
		/// Keeps the array reference it is given; nothing is filtered or copied on the way into the
		/// reply.
		/// </summary>
		public GetFunctionalRightsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
