/*
 * Wraps the integer WebhookId argument of a GetLastError call in a GetLastError message element.
 * The base request type holds the credential and time-zone headers.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
	/// <summary>
	/// WebhookService::GetLastError()
	/// </summary>
	[MessageContract(WrapperName = "GetLastError", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLastErrorRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int WebhookId;

		/// <summary>
		/// WebhookId defaults to zero.
		/// </summary>
		public GetLastErrorRequest() {}

		public GetLastErrorRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		/// <summary>
		/// Sets the headers and the webhook id in one step.
		/// </summary>
		public GetLastErrorRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone, 
			int webhookId) :
                base(soCredentials, timeZone)
		{
			this.WebhookId = webhookId;
		}
}

}
