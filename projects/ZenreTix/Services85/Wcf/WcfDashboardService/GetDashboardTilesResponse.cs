/*
 * Wrapped WCF reply that returns an array of DashboardTile, with the time zone header handled by
 * the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "GetDashboardTilesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetDashboardTilesResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public DashboardTile[] Response;
        public GetDashboardTilesResponse() {
        }
        /// <summary>
        /// Stores the array reference as passed, so a null or empty array reaches the serializer
        /// unchanged.
        /// </summary>
        public GetDashboardTilesResponse(SoTimeZoneHeader timeZone, DashboardTile[] response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
