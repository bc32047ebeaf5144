/*
 * Returns one User as the sole body member of a wrapped GetUserResponse element. The time zone
 * from the second constructor is passed to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.GetUser"/>.</summary>
    [MessageContract(WrapperName="GetUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class GetUserResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public User Response;

		public GetUserResponse() : base() { }
		/// <summary>
		/// Assigns the User reference without copying it or checking it for null.
		/// </summary>
		public GetUserResponse(SoTimeZoneHeader timeZone, User response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
