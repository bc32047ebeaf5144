/*
 * Defines the request messages for a sale service. They cover creating default sale entities,
 * stakeholders and summaries; saving and deleting entities and stakeholders; fetching a sale or
 * sale entity; and asking about guides, guide activities, next due dates, next stages and a
 * completed appointment. Each class is a wrapped WCF message contract in one shared namespace:
 * WrapperName names the outer body element, and public fields marked as body members become its
 * children in ascending Order. Every class derives from SoWcfAuthenticatedRequest and forwards
 * soCredentials and timeZone to the base constructor. Each has a parameterless constructor and a
 * two-argument one, and classes with body members add a constructor that also sets those members.
 */
namespace ZenreTix.Services87.Wcf.WcfSaleService {
    using System.Xml.Serialization;
    using System.ServiceModel;


    /// <summary>
    /// Has no body members, so the CreateDefaultSaleEntity wrapper is empty and the request holds
    /// only what is passed to the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultSaleEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Sets nothing itself; the base's parameterless constructor runs implicitly.
        /// </summary>
        public CreateDefaultSaleEntityRequest() {
        }
        
        public CreateDefaultSaleEntityRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// The body is a SaveSaleEntity element with one child holding the SaleEntity object.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveSaleEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order 0 makes this the first and only child. The member Namespace matches the wrapper's,
        /// so the child stays in the same namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.SaleEntity SaleEntity;
        
        /// <summary>
        /// SaleEntity stays null until it is assigned.
        /// </summary>
        public SaveSaleEntityRequest() {
        }
        
        public SaveSaleEntityRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Base arguments go up first, then the entity is stored as the single body value.
        /// </summary>
        public SaveSaleEntityRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.SaleEntity saleEntity) : 
                base(soCredentials, timeZone) {
            this.SaleEntity = saleEntity;
        }
    }
    
    /// <summary>
    /// Sends the id of the entity to delete as one int child of DeleteSaleEntity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteSaleEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is an int, so it is always serialized: a request built with the two-argument
        /// constructor and never assigned sends SaleEntityId 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SaleEntityId;
        
        public DeleteSaleEntityRequest() {
        }
        
        public DeleteSaleEntityRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Base arguments first, then saleEntityId becomes the body value.
        /// </summary>
        public DeleteSaleEntityRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int saleEntityId) : 
                base(soCredentials, timeZone) {
            this.SaleEntityId = saleEntityId;
        }
    }
    
    /// <summary>
    /// Like CreateDefaultSaleEntityRequest, it has an empty body; only the wrapper name
    /// CreateDefaultSaleStakeholder differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultSaleStakeholderRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        public CreateDefaultSaleStakeholderRequest() {
        }
        
        public CreateDefaultSaleStakeholderRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Carries one SaleStakeholder object inside a SaveSaleStakeholder wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveSaleStakeholderRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Sits at Order 0 and is null until set, either directly or through the three-argument
        /// constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.SaleStakeholder SaleStakeholder;
        
        public SaveSaleStakeholderRequest() {
        }
        
        public SaveSaleStakeholderRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Base arguments first, then the stakeholder is stored as given.
        /// </summary>
        public SaveSaleStakeholderRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.SaleStakeholder saleStakeholder) : 
                base(soCredentials, timeZone) {
            this.SaleStakeholder = saleStakeholder;
        }
    }
    
    /// <summary>
    /// Sends one int SaleStakeholderId inside a DeleteSaleStakeholder wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteSaleStakeholderRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Defaults to 0 when not assigned, and 0 is still written into the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SaleStakeholderId;
        
        public DeleteSaleStakeholderRequest() {
        }
        
        public DeleteSaleStakeholderRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Base arguments first, then saleStakeholderId becomes the body value.
        /// </summary>
        public DeleteSaleStakeholderRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int saleStakeholderId) : 
                base(soCredentials, timeZone) {
            this.SaleStakeholderId = saleStakeholderId;
        }
    }
    
    /// <summary>
    /// Has no body members; the CreateDefaultSaleSummary wrapper is empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleSummary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultSaleSummaryRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        public CreateDefaultSaleSummaryRequest() {
        }
        
        public CreateDefaultSaleSummaryRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// GetSaleRequest, HasGuideRequest, GetNextDueDateRequest and HasGuideActivitiesRequest each
    /// carry one int SaleId at Order 0. Only WrapperName tells them apart in the body, so a class
    /// copied from one of them for a new operation needs a new WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSale", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSaleRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An unassigned SaleId goes out as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SaleId;
        
        public GetSaleRequest() {
        }
        
        public GetSaleRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Base arguments first, then saleId is stored.
        /// </summary>
        public GetSaleRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    /// <summary>
    /// Uses the same member name and type as DeleteSaleEntityRequest; only the GetSaleEntity
    /// wrapper separates the two operations.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSaleEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SaleEntityId;
        
        public GetSaleEntityRequest() {
        }
        
        public GetSaleEntityRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Base arguments first, then saleEntityId is stored.
        /// </summary>
        public GetSaleEntityRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int saleEntityId) : 
                base(soCredentials, timeZone) {
            this.SaleEntityId = saleEntityId;
        }
    }
    
    /// <summary>
    /// Sends SaleId inside a HasGuide wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuide", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class HasGuideRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SaleId;
        
        public HasGuideRequest() {
        }
        
        public HasGuideRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Base arguments first, then saleId is stored.
        /// </summary>
        public HasGuideRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    /// <summary>
    /// Sends SaleId inside a GetNextDueDate wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextDueDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetNextDueDateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SaleId;
        
        public GetNextDueDateRequest() {
        }
        
        public GetNextDueDateRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetNextDueDateRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    /// <summary>
    /// Has no body members, so unlike GetNextDueDateRequest it names no sale in the body; the
    /// wrapper element is empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchUpdateNextDueDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class BatchUpdateNextDueDateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        public BatchUpdateNextDueDateRequest() {
        }
        
        public BatchUpdateNextDueDateRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// The only class in this namespace with two body members; the body lists SaleId and then
    /// IncludeCurrentStage.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSaleStage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetNextSaleStageRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SaleId;
        
        /// <summary>
        /// A bool defaults to false, so the two-argument constructor sends SaleId 0 and
        /// IncludeCurrentStage false unless both are assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool IncludeCurrentStage;
        
        public GetNextSaleStageRequest() {
        }
        
        public GetNextSaleStageRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// For example, the arguments (credentials, timeZone, 42, true) produce a GetNextSaleStage
        /// body with SaleId 42 followed by IncludeCurrentStage true.
        /// </summary>
        public GetNextSaleStageRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int saleId, bool includeCurrentStage) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
            this.IncludeCurrentStage = includeCurrentStage;
        }
    }
    
    /// <summary>
    /// Sends SaleId inside a HasGuideActivities wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideActivities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class HasGuideActivitiesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SaleId;
        
        public HasGuideActivitiesRequest() {
        }
        
        public HasGuideActivitiesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Base arguments first, then saleId is stored.
        /// </summary>
        public HasGuideActivitiesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    /// <summary>
    /// The body element takes its name from WrapperName exactly as written, so the spelling
    /// OfferAutoNextStageOnApppointmentCompleted is what is sent; renaming the class alone does not
    /// change it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="OfferAutoNextStageOnApppointmentCompleted", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class OfferAutoNextStageOnApppointmentCompletedRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Unlike the sale-keyed requests, this one is keyed by an appointment id; it is 0 if left
        /// unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;
        
        public OfferAutoNextStageOnApppointmentCompletedRequest() {
        }
        
        public OfferAutoNextStageOnApppointmentCompletedRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Base arguments first, then appointmentId becomes the single body value.
        /// </summary>
        public OfferAutoNextStageOnApppointmentCompletedRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int appointmentId) : 
                base(soCredentials, timeZone) {
            this.AppointmentId = appointmentId;
        }
    }
}
