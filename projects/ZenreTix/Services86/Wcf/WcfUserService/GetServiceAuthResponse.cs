/*
 * Returns one ServiceAuth value as the single member of a wrapped GetServiceAuthResponse element.
 * The time zone given to the second constructor is passed to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.GetServiceAuth"/>.</summary>
    [MessageContract(WrapperName="GetServiceAuthResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class GetServiceAuthResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ServiceAuth Response;

		public GetServiceAuthResponse() : base() { }
		/// <summary>
		/// Keeps the ServiceAuth reference unchanged, so a null argument produces a reply with
		/// Response null.
		/// </summary>
		public GetServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
