/*
 * Defines two WCF reply contracts for the person service: NormalizeRanksResponse carries a bool
 * and GetConsentPersonResponse carries a ConsentPerson, each as the single Response part inside
 * its own wrapper element.
 */
namespace ZenreTix.Services84.Wcf.WcfPersonService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="NormalizeRanksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class NormalizeRanksResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public bool Response;

		/// <summary>
		/// Leaves Response false, so a reply built this way serializes the same as one reporting
		/// false.
		/// </summary>
		public NormalizeRanksResponse() {
		}

		public NormalizeRanksResponse(SoTimeZoneHeader timeZone, bool response)
				: 
				base(timeZone) {
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetConsentPersonResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ZenreTix.Services84.ConsentPerson Response;

		/// <summary>
		/// Leaves the ConsentPerson reference null until Response is assigned.
		/// </summary>
		public GetConsentPersonResponse() {
		}

		public GetConsentPersonResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.ConsentPerson response)
				: 
				base(timeZone) {
			this.Response = response;
		}
	}
}
