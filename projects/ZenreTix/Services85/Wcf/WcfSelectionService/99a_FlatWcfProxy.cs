/*
 * Defines WCF message contracts for selection and sale requests. Each class derives from
 * SoWcfAuthenticatedRequest. The MessageContract attribute makes each message body a single
 * wrapper element named after the operation, in the service's namespace. Each MessageBodyMember
 * field becomes a child element, placed by its Order value. A caller can pass the credentials and
 * time-zone headers together with the operation's arguments, or pass only the headers and set the
 * public fields afterwards; in both cases the headers are handed to the base constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfSelectionService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetDynamicSelectionCriteriaRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order 0 places the selection id first inside the SetDynamicSelectionCriteria wrapper.
        /// The wrapper name, the member namespace and the Order values together fix the XML the
        /// receiving side reads. Renaming the C# class or field leaves the wire format alone, but
        /// editing these attribute values changes it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;

        /// <summary>
        /// The restriction array is the second child element. If it is never assigned, it stays
        /// null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Criteria;
        
        /// <summary>
        /// Nothing reaches the base constructor's header parameters here, and the body stays at
        /// defaults: SelectionId is 0 and Criteria is null until a caller assigns them.
        /// </summary>
        public SetDynamicSelectionCriteriaRequest() {
        }
        
        /// <summary>
        /// Only the headers are supplied. The caller must assign SelectionId and Criteria before
        /// sending, or the body carries 0 and null.
        /// </summary>
        public SetDynamicSelectionCriteriaRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The base constructor receives the headers first, so the header part is set up before
        /// either body field is assigned.
        /// </summary>
        public SetDynamicSelectionCriteriaRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int selectionId, 
                    ZenreTix.Services85.ArchiveRestrictionInfo[] criteria) : 
                base(soCredentials, timeZone) {
            this.SelectionId = selectionId;
            // Only the array reference is stored, so later edits to the caller's array elements
            // are visible in this request until it is serialized.
            this.Criteria = criteria;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetDynamicSelectionCriteria2Request : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same selection id at Order 0 as the previous type. Its second element is a filter string
        /// rather than a restriction array, and the distinct wrapper name
        /// SetDynamicSelectionCriteria2 keeps the two messages apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;
        
        /// <summary>
        /// The filter text is sent as given; this class does no parsing or validation of it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Filter;
        
        /// <summary>
        /// Leaves SelectionId at 0 and Filter at null.
        /// </summary>
        public SetDynamicSelectionCriteria2Request() {
        }
        
        /// <summary>
        /// The caller must still set SelectionId and Filter before the request is meaningful.
        /// </summary>
        public SetDynamicSelectionCriteria2Request(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The selection id and filter are copied into the public fields after the headers are
        /// handed to the base class.
        /// </summary>
        public SetDynamicSelectionCriteria2Request(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int selectionId, 
                    string filter) : 
                base(soCredentials, timeZone) {
            this.SelectionId = selectionId;
            this.Filter = filter;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria3", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetDynamicSelectionCriteria3Request : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This variant carries both forms at once: the id at Order 0, the restriction array at
        /// Order 1 and the filter string at Order 2. That is the child sequence inside the
        /// SetDynamicSelectionCriteria3 wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;
        
        /// <summary>
        /// May be null independently of Filter, since nothing here requires either one to be set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Criteria;
        
        /// <summary>
        /// The Order 2 value puts the filter after the restriction array. Giving two members the
        /// same Order would leave their relative position up to the serializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string Filter;

        /// <summary>
        /// All three body fields start at their defaults: 0, null and null.
        /// </summary>
        public SetDynamicSelectionCriteria3Request() {
        }
        
        /// <summary>
        /// Takes headers only; the id, restrictions and filter are left for the caller to assign.
        /// </summary>
        public SetDynamicSelectionCriteria3Request(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Takes every value the message needs. The arguments are stored in the same sequence as
        /// their Order numbers.
        /// </summary>
        public SetDynamicSelectionCriteria3Request(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int selectionId, 
                    ZenreTix.Services85.ArchiveRestrictionInfo[] criteria, 
                    string filter) : 
                base(soCredentials, timeZone) {
            this.SelectionId = selectionId;
            this.Criteria = criteria;
            // Stored last, which matches its last position in the body.
            this.Filter = filter;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePersons", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeletePersonsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The selection id is the only body element. Because it is an int, an unassigned request
        /// sends 0 rather than leaving the element out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;
        
        /// <summary>
        /// Creates an empty request whose SelectionId is 0.
        /// </summary>
        public DeletePersonsRequest() {
        }
        
        /// <summary>
        /// With this form, the caller sets SelectionId separately before sending.
        /// </summary>
        public DeletePersonsRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Convenience form that fills the single body field alongside the headers.
        /// </summary>
        public DeletePersonsRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int selectionId) : 
                base(soCredentials, timeZone) {
            this.SelectionId = selectionId;
        }
    }
}

namespace ZenreTix.Services85.Wcf.WcfSaleService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultSaleEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Declares no body members, so the CreateDefaultSaleEntity wrapper element is empty. The
        /// only data the request carries comes from the members of the base class.
        /// </summary>
        public CreateDefaultSaleEntityRequest() {
        }
        
        /// <summary>
        /// Because there are no body fields, this two-header form is the complete constructor for
        /// this request.
        /// </summary>
        public CreateDefaultSaleEntityRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveSaleEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The whole sale entity object is serialized as one body element at Order 0. How its inner
        /// fields appear is set by the SaleEntity type, not here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.SaleEntity SaleEntity;
        
        /// <summary>
        /// SaleEntity is null until assigned.
        /// </summary>
        public SaveSaleEntityRequest() {
        }
        
        /// <summary>
        /// The caller assigns SaleEntity afterwards.
        /// </summary>
        public SaveSaleEntityRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveSaleEntityRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services85.SaleEntity saleEntity) : 
                base(soCredentials, timeZone) {
            // Holds the caller's object reference, not a snapshot of it, so changes made before
            // the call is serialized are included.
            this.SaleEntity = saleEntity;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteSaleEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Identifies the sale entity by its integer id, the sole child of the DeleteSaleEntity
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleEntityId;
        
        /// <summary>
        /// SaleEntityId starts at 0.
        /// </summary>
        public DeleteSaleEntityRequest() {
        }
        
        /// <summary>
        /// Headers only; the id must be set on the field.
        /// </summary>
        public DeleteSaleEntityRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteSaleEntityRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int saleEntityId) : 
                base(soCredentials, timeZone) {
            // The id passed in becomes the only body value.
            this.SaleEntityId = saleEntityId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultSaleStakeholderRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Like the default sale entity request, this one has an empty body under its
        /// CreateDefaultSaleStakeholder wrapper.
        /// </summary>
        public CreateDefaultSaleStakeholderRequest() {
        }
        
        /// <summary>
        /// The two header arguments are all this request accepts.
        /// </summary>
        public CreateDefaultSaleStakeholderRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveSaleStakeholderRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// A single stakeholder object forms the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.SaleStakeholder SaleStakeholder;
        
        /// <summary>
        /// SaleStakeholder starts as null.
        /// </summary>
        public SaveSaleStakeholderRequest() {
        }
        
        public SaveSaleStakeholderRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Headers plus the stakeholder to send.
        /// </summary>
        public SaveSaleStakeholderRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    ZenreTix.Services85.SaleStakeholder saleStakeholder) : 
                base(soCredentials, timeZone) {
            this.SaleStakeholder = saleStakeholder;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteSaleStakeholderRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Stakeholder id used by the DeleteSaleStakeholder message. It defaults to 0 when not
        /// assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleStakeholderId;
        
        /// <summary>
        /// Creates a request with SaleStakeholderId at 0.
        /// </summary>
        public DeleteSaleStakeholderRequest() {
        }
        
        public DeleteSaleStakeholderRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Fills the id along with the headers.
        /// </summary>
        public DeleteSaleStakeholderRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int saleStakeholderId) : 
                base(soCredentials, timeZone) {
            this.SaleStakeholderId = saleStakeholderId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleSummary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultSaleSummaryRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Another body-less request; only the wrapper name CreateDefaultSaleSummary distinguishes
        /// it on the wire from the other default-creation requests.
        /// </summary>
        public CreateDefaultSaleSummaryRequest() {
        }
        
        /// <summary>
        /// The full constructor for this request, since there is no body data to pass.
        /// </summary>
        public CreateDefaultSaleSummaryRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSale", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// GetSale and GetSaleEntity have the same shape, one int at Order 0. They differ only in
        /// wrapper name and element name, so those strings alone select the operation's message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleId;
        
        /// <summary>
        /// SaleId stays 0 until set.
        /// </summary>
        public GetSaleRequest() {
        }
        
        public GetSaleRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Sets SaleId after passing the headers on.
        /// </summary>
        public GetSaleRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSaleEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Integer key of the sale entity to fetch, sent in a GetSaleEntity wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleEntityId;
        
        /// <summary>
        /// SaleEntityId stays 0 until set.
        /// </summary>
        public GetSaleEntityRequest() {
        }
        
        public GetSaleEntityRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores the id after the base class receives the headers.
        /// </summary>
        public GetSaleEntityRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int saleEntityId) : 
                base(soCredentials, timeZone) {
            this.SaleEntityId = saleEntityId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuide", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class HasGuideRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The sale id is the only argument of the HasGuide message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleId;
        
        /// <summary>
        /// Starts with SaleId at 0.
        /// </summary>
        public HasGuideRequest() {
        }
        
        public HasGuideRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Headers plus the sale id.
        /// </summary>
        public HasGuideRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextDueDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetNextDueDateRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The sale whose next due date is requested, as the sole body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleId;
        
        /// <summary>
        /// SaleId defaults to 0.
        /// </summary>
        public GetNextDueDateRequest() {
        }
        
        public GetNextDueDateRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Headers plus the sale id.
        /// </summary>
        public GetNextDueDateRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchUpdateNextDueDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class BatchUpdateNextDueDateRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Declares no body members. The BatchUpdateNextDueDate message names no sale, so the
        /// request has no per-sale argument.
        /// </summary>
        public BatchUpdateNextDueDateRequest() {
        }

        /// <summary>
        /// The two header arguments are all this request takes.
        /// </summary>
        public BatchUpdateNextDueDateRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSaleStage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetNextSaleStageRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// First of two body elements: the sale id at Order 0, followed by the flag at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleId;
        
        /// <summary>
        /// The bool is always serialized. Leaving it unset sends false, not an absent element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public bool IncludeCurrentStage;
        
        /// <summary>
        /// SaleId is 0 and IncludeCurrentStage is false.
        /// </summary>
        public GetNextSaleStageRequest() {
        }
        
        /// <summary>
        /// Both body fields are left for the caller to assign.
        /// </summary>
        public GetNextSaleStageRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets both body values in their Order sequence after the headers go to the base class.
        /// </summary>
        public GetNextSaleStageRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int saleId, 
                    bool includeCurrentStage) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
            this.IncludeCurrentStage = includeCurrentStage;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideActivities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class HasGuideActivitiesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Sale id for the HasGuideActivities message. It is shaped like HasGuide, but the
        /// different wrapper name makes it a distinct message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SaleId;
        
        /// <summary>
        /// SaleId defaults to 0.
        /// </summary>
        public HasGuideActivitiesRequest() {
        }
        
        public HasGuideActivitiesRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Headers plus the sale id.
        /// </summary>
        public HasGuideActivitiesRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="OfferAutoNextStageOnApppointmentCompleted", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class OfferAutoNextStageOnApppointmentCompletedRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Unlike the neighbouring sale requests, this one is keyed by an appointment id, not a
        /// sale id. The field is the sole element in its wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AppointmentId;
        
        /// <summary>
        /// AppointmentId starts at 0.
        /// </summary>
        public OfferAutoNextStageOnApppointmentCompletedRequest() {
        }
        
        public OfferAutoNextStageOnApppointmentCompletedRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Headers plus the appointment id.
        /// </summary>
        public OfferAutoNextStageOnApppointmentCompletedRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int appointmentId) : 
                base(soCredentials, timeZone) {
            this.AppointmentId = appointmentId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProbabilityFromStage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetProbabilityFromStageRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Takes a stage id rather than a sale id, as the only body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int StageId;
        
        /// <summary>
        /// StageId starts at 0.
        /// </summary>
        public GetProbabilityFromStageRequest() {
        }
        
        public GetProbabilityFromStageRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Headers plus the stage id.
        /// </summary>
        public GetProbabilityFromStageRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int stageId) : 
                base(soCredentials, timeZone) {
            this.StageId = stageId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class IsNumberValidRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The contact id comes first at Order 0, and the number string follows at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactId;
        
        /// <summary>
        /// The number is sent as plain text with no formatting or checks applied in this class. It
        /// stays null if never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Number;
        
        /// <summary>
        /// ContactId is 0 and Number is null.
        /// </summary>
        public IsNumberValidRequest() {
        }
        
        /// <summary>
        /// Leaves ContactId and Number for the caller to fill in.
        /// </summary>
        public IsNumberValidRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets both body values after the headers are passed to the base class.
        /// </summary>
        public IsNumberValidRequest(
                    ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, 
                    int contactId, 
                    string number) : 
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
            this.Number = number;
        }
    }
}
