/*
 * Carries one string, QuoteListType, inside a GetQuoteList wrapper element, and the constructors
 * pass credentials and time zone to the base class.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="GetQuoteList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetQuoteListRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This is typed as a plain string, so this class places no limit on which values are sent.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string QuoteListType;
		
        public GetQuoteListRequest()
        {
        }
        public GetQuoteListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public GetQuoteListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string quoteListType)
            : base(soCredentials, timeZone)
        {
			this.QuoteListType = quoteListType;
        }
	}
}
