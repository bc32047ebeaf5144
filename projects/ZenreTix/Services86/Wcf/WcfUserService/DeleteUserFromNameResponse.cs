/*
 * Declares no body members, so a delete-by-name call gets an empty DeleteUserFromNameResponse
 * wrapper. Any other reply content comes from the SoWcfResponse base, which receives the time zone
 * passed in.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.DeleteUserFromName"/>.</summary>
    [MessageContract(WrapperName="DeleteUserFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class DeleteUserFromNameResponse : SoWcfResponse
	{

		public DeleteUserFromNameResponse() : base() { }
		public DeleteUserFromNameResponse(SoTimeZoneHeader timeZone) : base (timeZone)
		{
		}
	}
}
