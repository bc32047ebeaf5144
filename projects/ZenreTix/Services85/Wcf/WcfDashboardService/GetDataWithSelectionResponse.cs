/*
 * Wrapped WCF reply that returns an array of TileData under a GetDataWithSelectionResponse element
 * in the Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "GetDataWithSelectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetDataWithSelectionResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public TileData[] Response;
        public GetDataWithSelectionResponse() {
        }
        /// <summary>
        /// Passes timeZone to the SoWcfResponse base and keeps the array reference as given,
        /// whether null, empty or filled.
        /// </summary>
        public GetDataWithSelectionResponse(SoTimeZoneHeader timeZone, TileData[] response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
