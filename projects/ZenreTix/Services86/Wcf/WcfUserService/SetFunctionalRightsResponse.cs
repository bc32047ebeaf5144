/*
 * Declares no body members, so setting functional rights gets an empty SetFunctionalRightsResponse
 * wrapper. Any remaining reply content comes from the SoWcfResponse base, which receives the time
 * zone passed in.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.SetFunctionalRights"/>.</summary>
    [MessageContract(WrapperName="SetFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class SetFunctionalRightsResponse : SoWcfResponse
	{

		public SetFunctionalRightsResponse() : base() { }
		public SetFunctionalRightsResponse(SoTimeZoneHeader timeZone) : base (timeZone)
		{
		}
	}
}
