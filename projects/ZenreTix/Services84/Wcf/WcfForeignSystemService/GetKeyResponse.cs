/*
 * Response message returning one ForeignKey as its only body member, wrapped in a GetKeyResponse
 * element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetKeyResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ForeignKey Response;
		
		public GetKeyResponse() {
		}

		/// <summary>
		/// Passes the time zone header to the base constructor and stores the key as the body.
		/// </summary>
		public GetKeyResponse(SoTimeZoneHeader timeZone, ForeignKey response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
