/*
 * Response message carrying one ForeignAppEntity, possibly null, inside a
 * CreateDefaultForeignAppEntityResponse wrapper element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class CreateDefaultForeignAppEntityResponse : SoWcfResponse {
		
		/// <summary>
		/// With IsNullable set, XmlSerializer writes a null entity as an element marked xsi:nil
		/// instead of leaving the element out.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public ForeignAppEntity Response;
		
		public CreateDefaultForeignAppEntityResponse() {
		}

		/// <summary>
		/// Hands the time zone header to the base and stores the entity as the body member.
		/// </summary>
		public CreateDefaultForeignAppEntityResponse(SoTimeZoneHeader timeZone, ForeignAppEntity response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
