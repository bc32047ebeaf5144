/*
 * Carries an array of QuoteLineConfiguration values as one body member inside a
 * SaveQuoteLineConfigurations wrapper element, and the constructors pass credentials and time zone
 * to the base class.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="SaveQuoteLineConfigurations", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class SaveQuoteLineConfigurationsRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteLineConfiguration[] QuoteLineConfigurations;
		
        public SaveQuoteLineConfigurationsRequest()
        {
        }
        public SaveQuoteLineConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public SaveQuoteLineConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuoteLineConfiguration[] quoteLineConfigurations)
            : base(soCredentials, timeZone)
        {
			// Stores the array reference as given, so it may be null or empty; this class does not
			// check its length.
			this.QuoteLineConfigurations = quoteLineConfigurations;
        }
	}
}
