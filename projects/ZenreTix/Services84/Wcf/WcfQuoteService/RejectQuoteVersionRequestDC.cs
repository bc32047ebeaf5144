/*
 * Carries the body of a RejectQuoteVersion call, written in Order 0 to 3 inside one wrapper
 * element: a quote version id, who rejected it as text and as an associate id, and a rejection
 * text. Its layout matches ApproveQuoteVersionRequest member for member, with rejection names in
 * place of approval ones.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="RejectQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class RejectQuoteVersionRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int QuoteVersionId;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public string RejectedByText;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public int RejectedByAssociateId;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
		public string RejectionText;
		
        /// <summary>
        /// Leaves the ints at 0 and the strings null. The two-argument constructor does the same
        /// for the body while it fills the base.
        /// </summary>
        public RejectQuoteVersionRequest()
        {
        }
        public RejectQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public RejectQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, string rejectedByText, int rejectedByAssociateId, string rejectionText)
            : base(soCredentials, timeZone)
        {
			this.QuoteVersionId = quoteVersionId;
			this.RejectedByText = rejectedByText;
			this.RejectedByAssociateId = rejectedByAssociateId;
			this.RejectionText = rejectionText;
        }
	}
}
