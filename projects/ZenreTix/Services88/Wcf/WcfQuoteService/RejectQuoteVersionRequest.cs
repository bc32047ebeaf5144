/*
 * Defines the wrapped RejectQuoteVersion request, which mirrors the approval request. Its body
 * holds the version id, who rejected it as text and as an associate id, and the rejection text in
 * Orders 0 to 3, and the headers go to the base class.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "RejectQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RejectQuoteVersionRequest : SoWcfAuthenticatedRequest
    {
    
        public RejectQuoteVersionRequest()
        {
        }
    
        public RejectQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        /// <summary>
        /// The two strings and two ints are easy to transpose. The int parameters are the version
        /// id first and the associate id third, and the compiler will not catch them if swapped.
        /// </summary>
        public RejectQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, string rejectedByText, int rejectedByAssociateId, string rejectionText) : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.RejectedByText = rejectedByText;
            this.RejectedByAssociateId = rejectedByAssociateId;
            this.RejectionText = rejectionText;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string RejectedByText;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public int RejectedByAssociateId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public string RejectionText;
    }
}
