/*
 * Response message returning a key value as a plain string through a device identifier lookup,
 * wrapped in a GetKeyValueOnDeviceIdentifierResponse element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValueOnDeviceIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetKeyValueOnDeviceIdentifierResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Response;
		
		public GetKeyValueOnDeviceIdentifierResponse() {
		}

		/// <summary>
		/// Hands the time zone header to the SoWcfResponse base constructor and keeps the string as
		/// the message body.
		/// </summary>
		public GetKeyValueOnDeviceIdentifierResponse(SoTimeZoneHeader timeZone, string response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
