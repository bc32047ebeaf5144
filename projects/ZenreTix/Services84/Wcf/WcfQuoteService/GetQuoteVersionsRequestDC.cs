/*
 * Wraps one quote id in a GetQuoteVersions element, and the constructors pass credentials and time
 * zone to the base class.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="GetQuoteVersions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetQuoteVersionsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This is an id of the quote itself, not of a version, unlike the QuoteVersionId fields in
		/// the sibling requests.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int QuoteId;
		
        public GetQuoteVersionsRequest()
        {
        }
        public GetQuoteVersionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public GetQuoteVersionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteId)
            : base(soCredentials, timeZone)
        {
			this.QuoteId = quoteId;
        }
	}
}
