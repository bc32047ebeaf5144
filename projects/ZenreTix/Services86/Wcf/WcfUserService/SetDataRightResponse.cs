/*
 * Declares no body members, so setting a data right returns an empty SetDataRightResponse wrapper.
 * Anything else in the reply comes from the SoWcfResponse base, given the time zone.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.SetDataRight"/>.</summary>
    [MessageContract(WrapperName="SetDataRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class SetDataRightResponse : SoWcfResponse
	{

		public SetDataRightResponse() : base() { }
		public SetDataRightResponse(SoTimeZoneHeader timeZone) : base (timeZone)
		{
		}
	}
}
