/*
 * Returns the same element type as the functional-rights listing, an array of
 * SelectableMDOListItem, but under a GetAllRolesResponse wrapper. The time zone goes to the
 * SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.GetAllRoles"/>.</summary>
    [MessageContract(WrapperName="GetAllRolesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class GetAllRolesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectableMDOListItem[] Response;

		public GetAllRolesResponse() : base() { }
		/// <summary>
		/// Assigns the given array to Response unchanged. No copy is made and no null check is
		/// done.
		/// </summary>
		public GetAllRolesResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
