/*
 * Sends a quote version id and a confirmation template id, in that order, inside a
 * GetOrderConfirmation wrapper element. The constructors hand credentials and time zone to the
 * base class, and the four-argument constructor also copies both ids into the fields.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="GetOrderConfirmation", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetOrderConfirmationRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int QuoteVersionId;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public int ConfirmationTemplateId;
		
        /// <summary>
        /// Both ids start at 0 here and with the two-argument constructor.
        /// </summary>
        public GetOrderConfirmationRequest()
        {
        }
        public GetOrderConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public GetOrderConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, int confirmationTemplateId)
            : base(soCredentials, timeZone)
        {
			this.QuoteVersionId = quoteVersionId;
			this.ConfirmationTemplateId = confirmationTemplateId;
        }
	}
}
