/*
 * Wrapped WCF reply that returns an array of TileData under a GetDataResponse element in the
 * Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "GetDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetDataResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public TileData[] Response;
        public GetDataResponse() {
        }
        /// <summary>
        /// Passes timeZone to the base and keeps the array reference as given, including null or
        /// empty.
        /// </summary>
        public GetDataResponse(SoTimeZoneHeader timeZone, TileData[] response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
