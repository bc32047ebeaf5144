/*
 * Wraps a single quote version id in a GetQuoteVersion element, and the constructors pass
 * credentials and time zone to the base class.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="GetQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetQuoteVersionRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int QuoteVersionId;
		
        /// <summary>
        /// QuoteVersionId is 0 after this constructor or the two-argument one until it is set.
        /// </summary>
        public GetQuoteVersionRequest()
        {
        }
        public GetQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public GetQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId)
            : base(soCredentials, timeZone)
        {
			this.QuoteVersionId = quoteVersionId;
        }
	}
}
