/*
 * Returns one User inside a SaveUserFromNameResponse wrapper, the same body type as the lookup
 * replies. The time zone given to the second constructor goes to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.SaveUserFromName"/>.</summary>
    [MessageContract(WrapperName="SaveUserFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class SaveUserFromNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public User Response;

		public SaveUserFromNameResponse() : base() { }
		/// <summary>
		/// Keeps the User reference passed in; Response is null if null is given.
		/// </summary>
		public SaveUserFromNameResponse(SoTimeZoneHeader timeZone, User response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
