/*
 * Defines the wrapped GenerateQuoteDocuments request. Besides the headers handed to the base
 * class, it carries the quote version id, two template ids, two flags and a mail subject as six
 * ordered body elements. The three constructors differ only in how much they fill in, and fields
 * left unset keep their defaults of 0, false or null.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GenerateQuoteDocuments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GenerateQuoteDocumentsRequest : SoWcfAuthenticatedRequest
    {
        public GenerateQuoteDocumentsRequest()
        {
        }
    
        public GenerateQuoteDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        /// <summary>
        /// Copies each argument straight into its field with no checks, so ids of 0 or a null
        /// subject are sent as given.
        /// </summary>
        public GenerateQuoteDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, int emailBodyTemplateId, bool attachMainDocument, int quotedProductsTemplateId, bool includeAttachments, string rawMailSubject) : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.EmailBodyTemplateId = emailBodyTemplateId;
            this.AttachMainDocument = attachMainDocument;
            this.QuotedProductsTemplateId = quotedProductsTemplateId;
            this.IncludeAttachments = includeAttachments;
            this.RawMailSubject = rawMailSubject;
        }
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int EmailBodyTemplateId;
    
        /// <summary>
        /// The bool fields are always part of the body, and false is sent both when it was chosen
        /// and when the field was never assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public bool AttachMainDocument;
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public int QuotedProductsTemplateId;
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public bool IncludeAttachments;

        /// <summary>
        /// Order 5 puts the subject last; a new member needs a higher Order to keep the existing
        /// element sequence unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 5)]
        public string RawMailSubject;
    }
}
