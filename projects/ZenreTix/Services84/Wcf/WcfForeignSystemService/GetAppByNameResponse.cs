/*
 * Response message for looking up an application by name, wrapping one ForeignAppEntity body
 * member in a GetAppByNameResponse element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetAppByNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetAppByNameResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ForeignAppEntity Response;
		
		public GetAppByNameResponse() {
		}

		/// <summary>
		/// Sends the time zone header to the base and stores the found entity as the body.
		/// </summary>
		public GetAppByNameResponse(SoTimeZoneHeader timeZone, ForeignAppEntity response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
