/*
 * Holds the six body values of a GenerateQuoteDocuments call, written inside one wrapper element
 * in Order 0 to 5: a quote version id, two template ids, two flags and a mail subject string. The
 * constructors pass credentials and time zone to the base class. The longest constructor also
 * copies each argument into the field of the same name.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="GenerateQuoteDocuments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GenerateQuoteDocumentsRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int QuoteVersionId;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public int EmailBodyTemplateId;
		/// <summary>
		/// With the parameterless or two-argument constructor, both bool fields start false and
		/// both template ids start 0, and those values are sent as they are unless assigned.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public bool AttachMainDocument;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
		public int QuotedProductsTemplateId;
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
		public bool IncludeAttachments;
		/// <summary>
		/// This is the only reference-typed body member, so it stays null unless it is set.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
		public string RawMailSubject;
		
        public GenerateQuoteDocumentsRequest()
        {
        }
        public GenerateQuoteDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// The arguments map one to one onto the fields, in the same sequence as their Order
        /// values.
        /// </summary>
        public GenerateQuoteDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, int emailBodyTemplateId, bool attachMainDocument, int quotedProductsTemplateId, bool includeAttachments, string rawMailSubject)
            : base(soCredentials, timeZone)
        {
			this.QuoteVersionId = quoteVersionId;
			this.EmailBodyTemplateId = emailBodyTemplateId;
			this.AttachMainDocument = attachMainDocument;
			this.QuotedProductsTemplateId = quotedProductsTemplateId;
			this.IncludeAttachments = includeAttachments;
			this.RawMailSubject = rawMailSubject;
        }
	}
}
