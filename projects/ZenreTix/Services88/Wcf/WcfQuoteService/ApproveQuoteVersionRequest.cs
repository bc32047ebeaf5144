/*
 * Defines the wrapped SOAP request for approving a quote version. The credentials and time-zone
 * headers are handed to the base class. Four body fields carry the version id, the approver as
 * text and as an associate id, and the approval text.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    /// <summary>
    /// IsWrapped puts all body fields inside one ApproveQuoteVersion element in the service
    /// namespace, so the wrapper name and namespace decide the shape the receiving side parses.
    /// </summary>
    [MessageContract(WrapperName = "ApproveQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ApproveQuoteVersionRequest : SoWcfAuthenticatedRequest
    {
    
        public ApproveQuoteVersionRequest()
        {
        }
    
        public ApproveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        public ApproveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, string approvedByText, int approvedByAssociateId, string approvalText) : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.ApprovedByText = approvedByText;
            this.ApprovedByAssociateId = approvedByAssociateId;
            this.ApprovalText = approvalText;
        }
    
        /// <summary>
        /// Order fixes each field's position inside the wrapper, 0 to 3 here. Element names default
        /// to the field names, so renaming or reordering a field changes the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string ApprovedByText;
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public int ApprovedByAssociateId;
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public string ApprovalText;
    }
}
