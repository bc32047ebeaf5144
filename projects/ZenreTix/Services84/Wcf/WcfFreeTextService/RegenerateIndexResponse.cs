/*
 * Response message for the free-text index regeneration call, returning one BatchTaskInfo body
 * member in a RegenerateIndexResponse wrapper element in the Services84 namespace.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfFreeTextService {
	[System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateIndexResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class RegenerateIndexResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public BatchTaskInfo Response;
		
		public RegenerateIndexResponse() {
		}

		/// <summary>
		/// Passes the time zone header to the SoWcfResponse base and stores the task info as the
		/// body.
		/// </summary>
		public RegenerateIndexResponse(SoTimeZoneHeader timeZone, BatchTaskInfo response) : 
				base(timeZone) {
			Response = response;
		}
	}
}
