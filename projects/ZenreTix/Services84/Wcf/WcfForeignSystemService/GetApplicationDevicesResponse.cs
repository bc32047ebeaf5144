/*
 * Response message that returns a ForeignDevice array as its single body member, wrapped in a
 * GetApplicationDevicesResponse element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationDevicesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetApplicationDevicesResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ForeignDevice[] Response;
		
		public GetApplicationDevicesResponse() {
		}

		/// <summary>
		/// Passes the time zone header to the base and stores the array reference as given, so
		/// later changes to that array show in the message.
		/// </summary>
		public GetApplicationDevicesResponse(SoTimeZoneHeader timeZone, ForeignDevice[] response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
