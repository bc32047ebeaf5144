/*
 * Wraps one RoleEntity in a SOAP reply. Because IsWrapped is true, WCF puts the Response field
 * inside a CreateDefaultRoleEntityFromTypeResponse element in the Services86 namespace. The time
 * zone from the second constructor is passed to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.CreateDefaultRoleEntityFromType"/>.</summary>
    [MessageContract(WrapperName="CreateDefaultRoleEntityFromTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class CreateDefaultRoleEntityFromTypeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public RoleEntity Response;

		public CreateDefaultRoleEntityFromTypeResponse() : base() { }
		public CreateDefaultRoleEntityFromTypeResponse(SoTimeZoneHeader timeZone, RoleEntity response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
