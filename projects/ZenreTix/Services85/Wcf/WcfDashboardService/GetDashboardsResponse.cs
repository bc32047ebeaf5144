/*
 * Wrapped WCF reply that returns an array of Dashboard, with the time zone header handled by the
 * SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "GetDashboardsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetDashboardsResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public Dashboard[] Response;
        public GetDashboardsResponse() {
        }
        /// <summary>
        /// Stores the array reference as passed, so a null or empty array is serialized exactly as
        /// given.
        /// </summary>
        public GetDashboardsResponse(SoTimeZoneHeader timeZone, Dashboard[] response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
