/*
 * Returns an int array in a wrapped FindRolesWithoutFunctionalRightsResponse element. Its shape
 * matches the reply for the "with" query; only the wrapper name differs, so a client tells the two
 * apart by that name.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.FindRolesWithoutFunctionalRights"/>.</summary>
    [MessageContract(WrapperName="FindRolesWithoutFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class FindRolesWithoutFunctionalRightsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] Response;

		public FindRolesWithoutFunctionalRightsResponse() : base() { }
		/// <summary>
		/// Keeps the array reference exactly as given. A null argument leaves Response null, just
		/// as the parameterless constructor does.
		/// </summary>
		public FindRolesWithoutFunctionalRightsResponse(SoTimeZoneHeader timeZone, int[] response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
