/*
 * Response message with no body member of its own; the DeleteForeignAppEntityResponse wrapper is
 * named by the contract, and the time zone header is passed to the SoWcfResponse base.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class DeleteForeignAppEntityResponse : SoWcfResponse {
		
		/// <summary>
		/// Leaves all state to the base's parameterless constructor.
		/// </summary>
		public DeleteForeignAppEntityResponse() {
		}

		public DeleteForeignAppEntityResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone) {
		}
	}
}
