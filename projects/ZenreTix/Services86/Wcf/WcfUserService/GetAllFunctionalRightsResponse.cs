/*
 * Returns an array of SelectableMDOListItem as the only body member of a
 * GetAllFunctionalRightsResponse wrapper. The time zone from the second constructor is handed to
 * the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.GetAllFunctionalRights"/>.</summary>
    [MessageContract(WrapperName="GetAllFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class GetAllFunctionalRightsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectableMDOListItem[] Response;

		/// <summary>
		/// Leaves Response null until it is assigned, so code reading an instance built this way
		/// must allow for a missing list.
		/// </summary>
		public GetAllFunctionalRightsResponse() : base() { }
		public GetAllFunctionalRightsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
