/*
 * Carries the body of a SendQuoteVersion call, in Order 0 to 4 inside one wrapper element: a quote
 * version id, an expiry date, a follow-up date, follow-up text and a culture string. The
 * constructors pass credentials and time zone to the base class, and the longest constructor
 * copies each argument into its matching field.
 */
using System;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="SendQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class SendQuoteVersionRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int QuoteVersionId;
		/// <summary>
		/// DateTime is a value type, so a date that is never set holds DateTime.MinValue (year 1)
		/// rather than null, and that value is what gets sent.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public System.DateTime ExpiryDate;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public System.DateTime FollowupDate;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
		public string FollowupText;
		/// <summary>
		/// Culture is a plain string that this class neither parses nor checks.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
		public string Culture;
		
        public SendQuoteVersionRequest()
        {
        }
        public SendQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public SendQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, System.DateTime expiryDate, System.DateTime followupDate, string followupText, string culture)
            : base(soCredentials, timeZone)
        {
			this.QuoteVersionId = quoteVersionId;
			this.ExpiryDate = expiryDate;
			this.FollowupDate = followupDate;
			this.FollowupText = followupText;
			this.Culture = culture;
        }
	}
}
