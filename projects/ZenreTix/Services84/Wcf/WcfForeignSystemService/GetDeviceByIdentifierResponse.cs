/*
 * Response message for fetching a device by identifier, wrapping one ForeignDevice body member in
 * a GetDeviceByIdentifierResponse element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetDeviceByIdentifierResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ForeignDevice Response;
		
		public GetDeviceByIdentifierResponse() {
		}

		/// <summary>
		/// Hands the time zone header to the SoWcfResponse base constructor and keeps the device as
		/// the message body.
		/// </summary>
		public GetDeviceByIdentifierResponse(SoTimeZoneHeader timeZone, ForeignDevice response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
