/*
 * Request message contracts for quote attachment operations, built the same way as the other
 * request types: a class derived from SoWcfAuthenticatedRequest that forwards credentials and time
 * zone to its base and keeps the operation's arguments as public body fields. Each message is
 * wrapped in an element named by WrapperName in the shared namespace, and its body fields go out
 * in Order sequence. Two of the requests carry one attachment id, one carries a sale type id and a
 * document id, and one carries a quote version attachment id.
 */
namespace ZenreTix.Services85.Wcf.WcfQuoteService {
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// The body is only the attachment id, so the request itself names no target state; the outcome
    /// depends on what the service finds stored for that id.
    /// </summary>
    [MessageContractAttribute(WrapperName="ToggleSaleTypeQuoteAttachmentDefaultIncluded", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Left at 0 when the parameterless or two-argument constructor is used, and 0 is then sent
        /// unless the field is assigned.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleTypeQuoteAttachmentId;

        public ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest() {
        }

        public ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeQuoteAttachmentId) :
                base(soCredentials, timeZone) {
            this.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
        }
    }
    
    /// <summary>
    /// Links two existing records by id: SaleTypeId goes out at Order 0 and DocumentId at Order 1,
    /// and both stay 0 unless the four-argument constructor or assignments set them.
    /// </summary>
    [MessageContractAttribute(WrapperName="AddSaleTypeQuoteAttachment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class AddSaleTypeQuoteAttachmentRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleTypeId;
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int DocumentId;
        
        public AddSaleTypeQuoteAttachmentRequest() {
        }
        
        public AddSaleTypeQuoteAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Argument order matches field order here, so passing the document id first would silently
        /// put it into SaleTypeId, because both parameters are plain ints.
        /// </summary>
        public AddSaleTypeQuoteAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeId, int documentId) :
                base(soCredentials, timeZone) {
            this.SaleTypeId = saleTypeId;
            this.DocumentId = documentId;
        }
    }
    
    /// <summary>
    /// Deletes by the attachment's own id, not by the sale type and document pair used to add it.
    /// </summary>
    [MessageContractAttribute(WrapperName="DeleteSaleTypeQuoteAttachment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteSaleTypeQuoteAttachmentRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleTypeQuoteAttachmentId;
        
        public DeleteSaleTypeQuoteAttachmentRequest() {
        }
        
        public DeleteSaleTypeQuoteAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public DeleteSaleTypeQuoteAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeQuoteAttachmentId) :
                base(soCredentials, timeZone) {
            this.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
        }
    }
    
    /// <summary>
    /// The body is again only an id, this time for a quote version attachment, not the sale type
    /// attachment targeted by the first toggle request.
    /// </summary>
    [MessageContractAttribute(WrapperName="ToggleQuoteVersionAttachmentIncluded", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ToggleQuoteVersionAttachmentIncludedRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Defaults to 0 when not supplied, in the same way as the other int id fields.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteVersionAttachmentId;
        
        public ToggleQuoteVersionAttachmentIncludedRequest() {
        }
        
        public ToggleQuoteVersionAttachmentIncludedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public ToggleQuoteVersionAttachmentIncludedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionAttachmentId) :
                base(soCredentials, timeZone) {
            this.QuoteVersionAttachmentId = quoteVersionAttachmentId;
        }
    }
}
