/*
 * Returns one RoleEntity in a wrapped GetRoleEntityResponse element, with the same body type as
 * the default-role-entity reply. The time zone goes to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.GetRoleEntity"/>.</summary>
    [MessageContract(WrapperName="GetRoleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class GetRoleEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public RoleEntity Response;

		public GetRoleEntityResponse() : base() { }
		/// <summary>
		/// Stores the entity reference as passed. A null entity leaves Response null.
		/// </summary>
		public GetRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
