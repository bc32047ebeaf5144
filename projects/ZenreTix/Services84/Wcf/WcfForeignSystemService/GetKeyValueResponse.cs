/*
 * Response message returning a key value as a plain string body member, wrapped in a
 * GetKeyValueResponse element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValueResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetKeyValueResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Response;
		
		public GetKeyValueResponse() {
		}

		/// <summary>
		/// Passes the time zone header to the base constructor and stores the string as the body.
		/// </summary>
		public GetKeyValueResponse(SoTimeZoneHeader timeZone, string response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
