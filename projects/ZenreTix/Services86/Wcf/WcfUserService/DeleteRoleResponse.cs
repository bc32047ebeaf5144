/*
 * Declares no body members, so the wrapped DeleteRoleResponse element goes back empty. Only what
 * the SoWcfResponse base holds, built from the given time zone, adds to the reply.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.DeleteRole"/>.</summary>
    [MessageContract(WrapperName="DeleteRoleResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class DeleteRoleResponse : SoWcfResponse
	{

		public DeleteRoleResponse() : base() { }
		public DeleteRoleResponse(SoTimeZoneHeader timeZone) : base (timeZone)
		{
		}
	}
}
