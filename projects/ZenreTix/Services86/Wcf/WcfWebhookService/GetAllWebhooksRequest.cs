/*
 * Bundles three filter values for a GetAllWebhooks call into a wrapped GetAllWebhooks element,
 * serialized in the order NameFilter, EventFilter, StatusFilter. The base request type keeps the
 * credential and time-zone headers.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
	/// <summary>
	/// WebhookService::GetAllWebhooks()
	/// </summary>
	[MessageContract(WrapperName = "GetAllWebhooks", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAllWebhooksRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public string NameFilter;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public string EventFilter;

		/// <summary>
		/// Because this is an enum, it always carries a value; when left unset it holds
		/// default(WebhookState), the zero value.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
		public WebhookState StatusFilter;

		/// <summary>
		/// Both string filters stay null and StatusFilter holds its default.
		/// </summary>
		public GetAllWebhooksRequest() {}

		public GetAllWebhooksRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		public GetAllWebhooksRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone, 
			string nameFilter, 
			string eventFilter, 
			WebhookState statusFilter) :
                base(soCredentials, timeZone)
		{
			this.NameFilter = nameFilter;
			this.EventFilter = eventFilter;
			this.StatusFilter = statusFilter;
		}
}

}
