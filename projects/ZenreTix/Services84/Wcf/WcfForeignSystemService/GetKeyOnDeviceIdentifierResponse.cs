/*
 * Response message returning one ForeignKey looked up through a device identifier, wrapped in a
 * GetKeyOnDeviceIdentifierResponse element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyOnDeviceIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetKeyOnDeviceIdentifierResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ForeignKey Response;
		
		public GetKeyOnDeviceIdentifierResponse() {
		}

		/// <summary>
		/// Hands the time zone header to the SoWcfResponse base constructor and keeps the key as
		/// the message body.
		/// </summary>
		public GetKeyOnDeviceIdentifierResponse(SoTimeZoneHeader timeZone, ForeignKey response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
