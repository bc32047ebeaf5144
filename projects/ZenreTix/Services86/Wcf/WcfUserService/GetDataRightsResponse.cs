/*
 * Returns a StringDictionary value as the single member of a wrapped GetDataRightsResponse
 * element. The time zone passed to the second constructor goes to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.GetDataRights"/>.</summary>
    [MessageContract(WrapperName="GetDataRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class GetDataRightsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StringDictionary Response;

		public GetDataRightsResponse() : base() { }
		/// <summary>
		/// Assigns the dictionary reference without copying or checking it, so a null argument
		/// leaves Response null.
		/// </summary>
		public GetDataRightsResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
