/*
 * Declares the request messages for the sale service as WCF message contracts. Each class maps to
 * one operation through its WrapperName and serializes its body members inside that element in the
 * Services88 namespace. CreateDefaultSaleEntity, CreateDefaultSaleStakeholder,
 * CreateDefaultSaleSummary and BatchUpdateNextDueDate have no body member and carry only what the
 * base class sends. Each of the others carries a single id or a single object at Order 0. The two
 * header arguments are forwarded unchanged to SoWcfAuthenticatedRequest, and body fields are set
 * only by the longest constructor or by direct assignment.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Wcf.WcfSaleService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    using ZenreTix.Services88;

    /// <summary>
    /// Has no body member, so the CreateDefaultSaleEntity wrapper element is empty and the request
    /// depends only on its headers.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="CreateDefaultSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultSaleEntityRequest : SoWcfAuthenticatedRequest {
    
        /// <summary>
        /// Calls the base's parameterless constructor, so no header values are supplied here.
        /// </summary>
        public CreateDefaultSaleEntityRequest() {
        }
    
        public CreateDefaultSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Wraps a whole SaleEntity object rather than an id, so the object's own serialized fields
    /// make up the body.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveSaleEntityRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SaleEntity SaleEntity;
    
        public SaveSaleEntityRequest() {
        }
    
        public SaveSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the saleEntity reference as given; no check is made before it is sent.
        /// </summary>
        public SaveSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleEntity saleEntity) : 
                base(soCredentials, timeZone) {
            this.SaleEntity = saleEntity;
        }
    }
    
    /// <summary>
    /// Identifies the sale entity by its int id alone.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="DeleteSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteSaleEntityRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleEntityId;
    
        /// <summary>
        /// Leaves SaleEntityId at 0, and that 0 is sent as the id.
        /// </summary>
        public DeleteSaleEntityRequest() {
        }
    
        public DeleteSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Any int is accepted, including zero and negative values.
        /// </summary>
        public DeleteSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleEntityId) : 
                base(soCredentials, timeZone) {
            this.SaleEntityId = saleEntityId;
        }
    }
    
    /// <summary>
    /// Empty wrapper, like CreateDefaultSaleEntityRequest; only the base class contributes content.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="CreateDefaultSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultSaleStakeholderRequest : SoWcfAuthenticatedRequest {
    
        public CreateDefaultSaleStakeholderRequest() {
        }
    
        public CreateDefaultSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Carries one SaleStakeholder object at Order 0, mirroring SaveSaleEntityRequest for
    /// stakeholders.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveSaleStakeholderRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public SaleStakeholder SaleStakeholder;
    
        public SaveSaleStakeholderRequest() {
        }
    
        public SaveSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the saleStakeholder reference unchanged.
        /// </summary>
        public SaveSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleStakeholder saleStakeholder) : 
                base(soCredentials, timeZone) {
            this.SaleStakeholder = saleStakeholder;
        }
    }
    
    /// <summary>
    /// One int id at Order 0; when built with the two-argument constructor, the id sent is 0.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="DeleteSaleStakeholder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteSaleStakeholderRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleStakeholderId;
    
        public DeleteSaleStakeholderRequest() {
        }
    
        public DeleteSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleStakeholderId) : 
                base(soCredentials, timeZone) {
            this.SaleStakeholderId = saleStakeholderId;
        }
    }
    
    /// <summary>
    /// No body member, so the CreateDefaultSaleSummary element is empty.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="CreateDefaultSaleSummary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultSaleSummaryRequest : SoWcfAuthenticatedRequest {
    
        public CreateDefaultSaleSummaryRequest() {
        }
    
        public CreateDefaultSaleSummaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// GetSaleRequest, HasGuideRequest and GetNextDueDateRequest share the same SaleId body shape;
    /// only the wrapper name selects the operation.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetSale", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSaleRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleId;
    
        /// <summary>
        /// Leaves SaleId at 0.
        /// </summary>
        public GetSaleRequest() {
        }
    
        public GetSaleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetSaleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    /// <summary>
    /// Uses SaleEntityId, as DeleteSaleEntityRequest does, rather than SaleId; the two field names
    /// produce different element names on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetSaleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSaleEntityRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleEntityId;
    
        public GetSaleEntityRequest() {
        }
    
        public GetSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetSaleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleEntityId) : 
                base(soCredentials, timeZone) {
            this.SaleEntityId = saleEntityId;
        }
    }
    
    /// <summary>
    /// Wrapped as HasGuide, with SaleId as its only body element.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="HasGuide", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class HasGuideRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleId;
    
        public HasGuideRequest() {
        }
    
        public HasGuideRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public HasGuideRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    /// <summary>
    /// Wrapped as GetNextDueDate, with SaleId as its only body element.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetNextDueDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetNextDueDateRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleId;
    
        public GetNextDueDateRequest() {
        }
    
        public GetNextDueDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetNextDueDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    /// <summary>
    /// Has no body member and no id, so the BatchUpdateNextDueDate request names no sale and
    /// carries only what the base class adds.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="BatchUpdateNextDueDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class BatchUpdateNextDueDateRequest : SoWcfAuthenticatedRequest {
    
        public BatchUpdateNextDueDateRequest() {
        }
    
        /// <summary>
        /// Forwards only the headers, since there is no body field to set.
        /// </summary>
        public BatchUpdateNextDueDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
