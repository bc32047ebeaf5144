/*
 * Returns one Role as the only body member of a wrapped GetRoleResponse element in the Services86
 * namespace. The second constructor's time zone is handed to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.GetRole"/>.</summary>
    [MessageContract(WrapperName="GetRoleResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class GetRoleResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Role Response;

		public GetRoleResponse() : base() { }
		/// <summary>
		/// Assigns the given Role directly; no null check or copy happens here.
		/// </summary>
		public GetRoleResponse(SoTimeZoneHeader timeZone, Role response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
