/*
 * Response message for adding a device by identifier: WCF wraps its single ForeignDevice body
 * member in an AddDeviceByIdentifierResponse element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="AddDeviceByIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class AddDeviceByIdentifierResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ForeignDevice Response;
		
		public AddDeviceByIdentifierResponse() {
		}

		/// <summary>
		/// Passes the time zone header to the SoWcfResponse base constructor and keeps the device
		/// as the message body.
		/// </summary>
		public AddDeviceByIdentifierResponse(SoTimeZoneHeader timeZone, ForeignDevice response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
