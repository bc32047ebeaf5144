/*
 * Response message for fetching a device by name, wrapping one ForeignDevice body member in a
 * GetDeviceByNameResponse element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetDeviceByNameResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ForeignDevice Response;
		
		public GetDeviceByNameResponse() {
		}

		/// <summary>
		/// Sends the time zone header to the base and stores the device as the body.
		/// </summary>
		public GetDeviceByNameResponse(SoTimeZoneHeader timeZone, ForeignDevice response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
