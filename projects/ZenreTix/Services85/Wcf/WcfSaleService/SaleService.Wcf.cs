/*
 * Defines the reply messages for the sale operations, one class per operation. Each derives from
 * SoWcfResponse and is a wrapped WCF message contract: its body sits in a wrapper element named
 * after the class, in the shared Services85 namespace. A service method builds a reply with the
 * two-argument constructor, which passes the time zone header to the base class and stores the
 * result in the single body member Response. The replies for the two deletes and for the batch
 * due-date update carry only the time zone. The parameterless constructors leave Response at its
 * type default, so such a reply carries null, false, zero or DateTime.MinValue.
 */
namespace ZenreTix.Services85.Wcf.WcfSaleService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Web.Services;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultSaleEntityResponse : SoWcfResponse {
        /// <summary>
        /// Sole body member, first inside the wrapper (Order 0). Under XmlSerializer,
        /// IsNullable=true makes a null entity appear as an element marked xsi:nil instead of being
        /// left out of the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SaleEntity Response;
        
        /// <summary>
        /// Leaves Response null; header state comes from the base parameterless constructor, which
        /// C# calls implicitly here.
        /// </summary>
        public CreateDefaultSaleEntityResponse() {
        }
        
        /// <summary>
        /// Usual way to build the reply: the time zone goes to SoWcfResponse through
        /// base(timeZone), and the default entity goes into the body.
        /// </summary>
        public CreateDefaultSaleEntityResponse(SoTimeZoneHeader timeZone, SaleEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveSaleEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// Unlike the create-default reply, this member has no IsNullable setting, so under
        /// XmlSerializer a null entity is omitted from the body rather than written as a nil
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SaleEntity Response;
        
        /// <summary>
        /// Response stays null until assigned.
        /// </summary>
        public SaveSaleEntityResponse() {
        }
        
        /// <summary>
        /// Sends back the entity passed in as the saved result, together with the caller's time
        /// zone.
        /// </summary>
        public SaveSaleEntityResponse(SoTimeZoneHeader timeZone, SaleEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteSaleEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// No body member of its own, so the wrapped body is an empty DeleteSaleEntityResponse
        /// element plus whatever SoWcfResponse adds; the reply carries no result value.
        /// </summary>
        public DeleteSaleEntityResponse() : base() { }
        /// <summary>
        /// Only the time zone header is set for the reply.
        /// </summary>
        public DeleteSaleEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleStakeholderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultSaleStakeholderResponse : SoWcfResponse {
        
        /// <summary>
        /// Same shape as the sale-entity create reply: a null stakeholder is written as a nil
        /// element under XmlSerializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SaleStakeholder Response;
        
        public CreateDefaultSaleStakeholderResponse() {
        }
        
        /// <summary>
        /// Time zone to the base class, the stakeholder to the body.
        /// </summary>
        public CreateDefaultSaleStakeholderResponse(SoTimeZoneHeader timeZone, SaleStakeholder response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleStakeholderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveSaleStakeholderResponse : SoWcfResponse {
        
        /// <summary>
        /// No IsNullable here, so a null stakeholder is left out of the body rather than sent as
        /// nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SaleStakeholder Response;
        
        public SaveSaleStakeholderResponse() {
        }
        
        public SaveSaleStakeholderResponse(SoTimeZoneHeader timeZone, SaleStakeholder response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleStakeholderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteSaleStakeholderResponse : SoWcfResponse
    {
        /// <summary>
        /// Empty body: the wrapper element carries no stakeholder data.
        /// </summary>
        public DeleteSaleStakeholderResponse() : base() { }
        public DeleteSaleStakeholderResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleSummaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultSaleSummaryResponse : SoWcfResponse {
        
        /// <summary>
        /// Nullable under XmlSerializer, like the other create-default replies, so a null summary
        /// still yields a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SaleSummary Response;
        
        public CreateDefaultSaleSummaryResponse() {
        }
        
        public CreateDefaultSaleSummaryResponse(SoTimeZoneHeader timeZone, SaleSummary response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleResponse : SoWcfResponse {
        
        /// <summary>
        /// Carries a Sale rather than a SaleEntity, unlike the GetSaleEntityResponse reply below;
        /// without IsNullable a null Sale is omitted from the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Sale Response;
        
        public GetSaleResponse() {
        }
        
        public GetSaleResponse(SoTimeZoneHeader timeZone, Sale response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// Same wrapper pattern as the save reply, with the full SaleEntity as body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SaleEntity Response;
        
        public GetSaleEntityResponse() {
        }
        
        public GetSaleEntityResponse(SoTimeZoneHeader timeZone, SaleEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class HasGuideResponse : SoWcfResponse {
        
        /// <summary>
        /// A bool is a value type, so this member is always present in the body; a reply built with
        /// the parameterless constructor sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public HasGuideResponse() {
        }
        
        /// <summary>
        /// The answer passed in is sent as is, with no conversion.
        /// </summary>
        public HasGuideResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextDueDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetNextDueDateResponse : SoWcfResponse {
        
        /// <summary>
        /// DateTime cannot be null, so a reply built with the parameterless constructor sends
        /// DateTime.MinValue rather than an absent value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public System.DateTime Response;
        
        public GetNextDueDateResponse() {
        }
        
        /// <summary>
        /// The DateTime is stored unchanged; any zone handling of it is left to the time zone
        /// header the base class holds.
        /// </summary>
        public GetNextDueDateResponse(SoTimeZoneHeader timeZone, System.DateTime response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchUpdateNextDueDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class BatchUpdateNextDueDateResponse : SoWcfResponse
    {
        /// <summary>
        /// Reply with only the time zone; the batch update returns no per-item results.
        /// </summary>
        public BatchUpdateNextDueDateResponse() : base() { }
        public BatchUpdateNextDueDateResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSaleStageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetNextSaleStageResponse : SoWcfResponse {
        
        /// <summary>
        /// An int body; a default-constructed reply sends 0, which a receiver cannot tell apart
        /// from a real result of 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Response;
        
        public GetNextSaleStageResponse() {
        }
        
        public GetNextSaleStageResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideActivitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class HasGuideActivitiesResponse : SoWcfResponse {
        
        /// <summary>
        /// Value-type flag like HasGuideResponse; false is also the default when the reply is built
        /// empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public HasGuideActivitiesResponse() {
        }
        
        public HasGuideActivitiesResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="OfferAutoNextStageOnApppointmentCompletedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class OfferAutoNextStageOnApppointmentCompletedResponse : SoWcfResponse {
        
        /// <summary>
        /// The wrapper name must match the class name exactly as spelled, since WrapperName gives
        /// the element name on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public OfferAutoNextStageOnApppointmentCompletedResponse() {
        }
        
        public OfferAutoNextStageOnApppointmentCompletedResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProbabilityFromStageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetProbabilityFromStageResponse : SoWcfResponse {
        
        /// <summary>
        /// Int result; a reply built with the parameterless constructor sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Response;
        
        public GetProbabilityFromStageResponse() {
        }
        
        /// <summary>
        /// The number passed in is copied into the body unchanged.
        /// </summary>
        public GetProbabilityFromStageResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
