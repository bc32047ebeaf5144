/*
 * Carries one QuoteVersion inside a SaveQuoteVersion wrapper element, and the constructors pass
 * credentials and time zone to the base class.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="SaveQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class SaveQuoteVersionRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteVersion QuoteVersion;
		
        /// <summary>
        /// QuoteVersion stays unassigned after this constructor and the two-argument one.
        /// </summary>
        public SaveQuoteVersionRequest()
        {
        }
        public SaveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public SaveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuoteVersion quoteVersion)
            : base(soCredentials, timeZone)
        {
			this.QuoteVersion = quoteVersion;
        }
	}
}
