/*
 * Returns one string as the only body member of a wrapped GetDataRightResponse element. The second
 * constructor passes its time zone to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.GetDataRight"/>.</summary>
    [MessageContract(WrapperName="GetDataRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class GetDataRightResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;

		public GetDataRightResponse() : base() { }
		/// <summary>
		/// Stores the string as given. Null and empty values are not told apart or replaced here.
		/// </summary>
		public GetDataRightResponse(SoTimeZoneHeader timeZone, string response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
