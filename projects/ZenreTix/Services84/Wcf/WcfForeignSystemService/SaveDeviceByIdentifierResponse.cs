/*
 * Response message for saving a device by identifier, returning one ForeignDevice in a
 * SaveDeviceByIdentifierResponse wrapper element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveDeviceByIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class SaveDeviceByIdentifierResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ForeignDevice Response;
		
		public SaveDeviceByIdentifierResponse() {
		}

		/// <summary>
		/// Hands the time zone header to the SoWcfResponse base constructor and keeps the device as
		/// the message body.
		/// </summary>
		public SaveDeviceByIdentifierResponse(SoTimeZoneHeader timeZone, ForeignDevice response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
