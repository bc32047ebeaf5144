/*
 * Response message that returns one ForeignAppEntity as its only body member, wrapped in a
 * GetForeignAppEntityResponse element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetForeignAppEntityResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ForeignAppEntity Response;
		
		public GetForeignAppEntityResponse() {
		}

		/// <summary>
		/// Hands the time zone header to the SoWcfResponse base constructor and keeps the entity as
		/// the message body.
		/// </summary>
		public GetForeignAppEntityResponse(SoTimeZoneHeader timeZone, ForeignAppEntity response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
