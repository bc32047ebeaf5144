/*
 * Returns an array of MDOListItem as the single body member of a wrapped
 * FindRolesWithFunctionalRightResponse element. The time zone goes through the second constructor
 * to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.FindRolesWithFunctionalRight"/>.</summary>
    [MessageContract(WrapperName="FindRolesWithFunctionalRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class FindRolesWithFunctionalRightResponse : SoWcfResponse
	{
		/// <summary>
		/// Order=0 makes this the first and only member inside the wrapper, so adding another body
		/// member needs a distinct order to keep the layout fixed.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public MDOListItem[] Response;

		public FindRolesWithFunctionalRightResponse() : base() { }
		public FindRolesWithFunctionalRightResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
