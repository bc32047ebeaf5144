/*
 * Carries a quote version id and a quote alternative id, at Order 0 and then 1, inside a
 * GetQuoteVersionWorkflowState wrapper element. Credentials and time zone reach the base class
 * through the constructors.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="GetQuoteVersionWorkflowState", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetQuoteVersionWorkflowStateRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int QuoteVersionId;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public int QuoteAlternativeId;
		
        public GetQuoteVersionWorkflowStateRequest()
        {
        }
        public GetQuoteVersionWorkflowStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Copies both ids as given without checking them, so a 0 passes through unchanged.
        /// </summary>
        public GetQuoteVersionWorkflowStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, int quoteAlternativeId)
            : base(soCredentials, timeZone)
        {
			this.QuoteVersionId = quoteVersionId;
			this.QuoteAlternativeId = quoteAlternativeId;
        }
	}
}
