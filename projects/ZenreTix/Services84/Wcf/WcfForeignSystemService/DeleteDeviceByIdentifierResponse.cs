/*
 * Response message that declares no body member of its own; the only value its constructor takes,
 * a time zone header, goes to the SoWcfResponse base.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfForeignSystemService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDeviceByIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class DeleteDeviceByIdentifierResponse : SoWcfResponse {
		
		/// <summary>
		/// Leaves all state to the base's parameterless constructor.
		/// </summary>
		public DeleteDeviceByIdentifierResponse() {
		}

		public DeleteDeviceByIdentifierResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone) {
		}
	}
}
