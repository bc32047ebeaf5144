/*
 * Returns a plain int array inside a wrapped FindRolesWithFunctionalRightsResponse element. The
 * time zone given to the second constructor goes to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.FindRolesWithFunctionalRights"/>.</summary>
    [MessageContract(WrapperName="FindRolesWithFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class FindRolesWithFunctionalRightsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] Response;

		public FindRolesWithFunctionalRightsResponse() : base() { }
		/// <summary>
		/// Stores the caller's array reference, not a copy, so changes made to that array before
		/// serialization appear in the reply.
		/// </summary>
		public FindRolesWithFunctionalRightsResponse(SoTimeZoneHeader timeZone, int[] response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
