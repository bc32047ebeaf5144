/*
 * Carries one QuoteLineConfiguration inside a SaveQuoteLineConfiguration wrapper element, and the
 * constructors pass credentials and time zone to the base class.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="SaveQuoteLineConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class SaveQuoteLineConfigurationRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The configuration travels as a single body member at Order 0. The parameterless and
		/// two-argument constructors leave it unassigned.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteLineConfiguration QuoteLineConfiguration;
		
        public SaveQuoteLineConfigurationRequest()
        {
        }
        public SaveQuoteLineConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public SaveQuoteLineConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuoteLineConfiguration quoteLineConfiguration)
            : base(soCredentials, timeZone)
        {
			this.QuoteLineConfiguration = quoteLineConfiguration;
        }
	}
}
