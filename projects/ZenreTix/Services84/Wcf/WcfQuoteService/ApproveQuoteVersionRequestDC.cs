/*
 * Carries the body of an ApproveQuoteVersion call. WCF wraps the four public fields in one
 * ApproveQuoteVersion element in the Services84 namespace and writes them in their Order values, 0
 * to 3. The constructors hand credentials and time zone to the base class, so the fields here hold
 * only the quote version id and the approval details.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="ApproveQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class ApproveQuoteVersionRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order fixes where each element sits in the wrapped body; renumbering changes the wire
		/// format that both sides must agree on.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int QuoteVersionId;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public string ApprovedByText;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public int ApprovedByAssociateId;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
		public string ApprovalText;
		
        /// <summary>
        /// Leaves the ints at 0 and the strings null, and passes nothing to the base.
        /// </summary>
        public ApproveQuoteVersionRequest()
        {
        }
        /// <summary>
        /// Fills only the base; the body fields keep their defaults until they are set directly.
        /// </summary>
        public ApproveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        public ApproveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, string approvedByText, int approvedByAssociateId, string approvalText)
            : base(soCredentials, timeZone)
        {
			this.QuoteVersionId = quoteVersionId;
			this.ApprovedByText = approvedByText;
			this.ApprovedByAssociateId = approvedByAssociateId;
			this.ApprovalText = approvalText;
        }
	}
}
