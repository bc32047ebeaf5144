/*
 * Returns one User inside a wrapped GetUserFromNameResponse element. Its body matches the other
 * user replies, and only the wrapper name differs. The time zone goes to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.GetUserFromName"/>.</summary>
    [MessageContract(WrapperName="GetUserFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class GetUserFromNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public User Response;

		public GetUserFromNameResponse() : base() { }
		/// <summary>
		/// Stores the User reference as given; a null user is kept as null.
		/// </summary>
		public GetUserFromNameResponse(SoTimeZoneHeader timeZone, User response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
