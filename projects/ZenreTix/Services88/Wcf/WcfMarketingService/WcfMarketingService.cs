/*
 * Defines the request message contracts for a set of operations covering forms, form submissions,
 * shipment messages and their blocks, mailing previews and statistics, user blocks and a reCAPTCHA
 * check. Every class derives from SoWcfAuthenticatedRequest and passes a credentials header and a
 * time-zone header to that base through its constructors, while its own public fields form the
 * message body. WCF writes each request as one wrapper element, named after the operation and
 * placed in a shared namespace, with the body fields inside it in Order sequence. The classes hold
 * no logic and share no state; a caller uses the full constructor or sets the fields after using a
 * shorter one.
 */
namespace ZenreTix.Services88.Wcf.WcfMarketingService {

    /// <summary>
    /// IsWrapped=true makes WCF enclose the body in a single SaveFormEntity element in this
    /// namespace, so WrapperName and WrapperNamespace must match what the receiving side expects or
    /// the message will not bind to the operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFormEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveFormEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 puts this member first inside the wrapper; with only one body member it has no
        /// effect yet, but any member added later needs a distinct Order to keep the element
        /// sequence fixed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.FormEntity FormEntity;
        
        /// <summary>
        /// Leaves FormEntity unset and hands nothing to the base, giving WCF an empty instance it
        /// can fill in while reading a message.
        /// </summary>
        public SaveFormEntityRequest() {
        }
        
        /// <summary>
        /// Sends both headers to the base but no body, so FormEntity stays null until the caller
        /// assigns it.
        /// </summary>
        public SaveFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The base constructor runs with the headers before FormEntity is assigned, so the
        /// finished object carries both headers and the body.
        /// </summary>
        public SaveFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.FormEntity formEntity) : 
                base(soCredentials, timeZone) {
            this.FormEntity = formEntity;
        }
    }

    /// <summary>
    /// The DeleteFormEntity body holds only the id of the form entity, not the entity itself.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFormEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteFormEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Being an int, this is 0 whenever one of the two shorter constructors is used, so such a
        /// request sends 0 as the id unless the field is set afterwards.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int FormEntityId;
        
        public DeleteFormEntityRequest() {
        }
        
        public DeleteFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int formEntityId) : 
                base(soCredentials, timeZone) {
            this.FormEntityId = formEntityId;
        }
    }

    /// <summary>
    /// Declares no body members, so the CreateDefaultFormSubmissionEntity wrapper element is empty
    /// and everything the request carries comes from SoWcfAuthenticatedRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultFormSubmissionEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// With no fields to set, the two constructors differ only in whether the headers reach the
        /// base.
        /// </summary>
        public CreateDefaultFormSubmissionEntityRequest() {
        }
        
        public CreateDefaultFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }

    /// <summary>
    /// Same shape as SaveFormEntityRequest, but the body element is a FormSubmissionEntity under
    /// the SaveFormSubmissionEntity wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveFormSubmissionEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The only body member, first inside the wrapper; it stays null unless the three-argument
        /// constructor is used or it is assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.FormSubmissionEntity FormSubmissionEntity;
        
        public SaveFormSubmissionEntityRequest() {
        }
        
        public SaveFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Headers go to the base first, then the submission entity is stored as the body.
        /// </summary>
        public SaveFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.FormSubmissionEntity formSubmissionEntity) : 
                base(soCredentials, timeZone) {
            this.FormSubmissionEntity = formSubmissionEntity;
        }
    }

    /// <summary>
    /// Deletes by id, so the body is one int rather than an entity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteFormSubmissionEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Defaults to 0 when either shorter constructor builds the request, which then sends 0
        /// unless the field is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int FormSubmissionEntityId;
        
        public DeleteFormSubmissionEntityRequest() {
        }
        
        public DeleteFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the id after the base has taken both headers.
        /// </summary>
        public DeleteFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int formSubmissionEntityId) : 
                base(soCredentials, timeZone) {
            this.FormSubmissionEntityId = formSubmissionEntityId;
        }
    }

    /// <summary>
    /// Like the other CreateDefault requests, this has an empty wrapper body; only the operation
    /// name in WrapperName tells the receiver which default object to build.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultShipmentMessageBlockEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultShipmentMessageBlockEntityRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultShipmentMessageBlockEntityRequest() {
        }
        
        public CreateDefaultShipmentMessageBlockEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }

    /// <summary>
    /// Carries a whole ShipmentMessageBlockEntity as its single body element under the
    /// SaveShipmentMessageBlockEntity wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveShipmentMessageBlockEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveShipmentMessageBlockEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 places the entity first and alone inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.ShipmentMessageBlockEntity ShipmentMessageBlockEntity;
        
        public SaveShipmentMessageBlockEntityRequest() {
        }
        
        public SaveShipmentMessageBlockEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Full constructor: headers to the base, then the block entity becomes the body.
        /// </summary>
        public SaveShipmentMessageBlockEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.ShipmentMessageBlockEntity shipmentMessageBlockEntity) : 
                base(soCredentials, timeZone) {
            this.ShipmentMessageBlockEntity = shipmentMessageBlockEntity;
        }
    }

    /// <summary>
    /// The body for this delete is the block id alone.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteShipmentMessageBlockEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteShipmentMessageBlockEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An int field, so it is 0 when the request is built without the id argument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ShipmentMessageBlockEntityId;
        
        public DeleteShipmentMessageBlockEntityRequest() {
        }
        
        public DeleteShipmentMessageBlockEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteShipmentMessageBlockEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int shipmentMessageBlockEntityId) : 
                base(soCredentials, timeZone) {
            this.ShipmentMessageBlockEntityId = shipmentMessageBlockEntityId;
        }
    }

    /// <summary>
    /// No body members; the request is the CreateDefaultShipmentMessageEntity wrapper plus what the
    /// base supplies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultShipmentMessageEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultShipmentMessageEntityRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultShipmentMessageEntityRequest() {
        }
        
        public CreateDefaultShipmentMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }

    /// <summary>
    /// Save counterpart for ShipmentMessageEntity, following the same one-entity body layout as the
    /// other Save requests here.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveShipmentMessageEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveShipmentMessageEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Stays null after the parameterless or two-header constructor until assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.ShipmentMessageEntity ShipmentMessageEntity;
        
        public SaveShipmentMessageEntityRequest() {
        }
        
        public SaveShipmentMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveShipmentMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.ShipmentMessageEntity shipmentMessageEntity) : 
                base(soCredentials, timeZone) {
            this.ShipmentMessageEntity = shipmentMessageEntity;
        }
    }

    /// <summary>
    /// Delete by id, mirroring DeleteShipmentMessageBlockEntityRequest but with its own wrapper
    /// name and field name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteShipmentMessageEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteShipmentMessageEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Defaults to 0 unless the three-argument constructor or a later assignment sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ShipmentMessageEntityId;
        
        public DeleteShipmentMessageEntityRequest() {
        }
        
        public DeleteShipmentMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteShipmentMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int shipmentMessageEntityId) : 
                base(soCredentials, timeZone) {
            this.ShipmentMessageEntityId = shipmentMessageEntityId;
        }
    }

    /// <summary>
    /// Reads a form entity by id; the body matches DeleteFormEntityRequest field for field, and
    /// only the wrapper name tells the two operations apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetFormEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Sent as 0 when left unset, since int fields start at 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int FormEntityId;
        
        public GetFormEntityRequest() {
        }
        
        public GetFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int formEntityId) : 
                base(soCredentials, timeZone) {
            this.FormEntityId = formEntityId;
        }
    }

    /// <summary>
    /// The only request here with two body members, so it is the one place where the Order values
    /// decide the layout inside the wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="VerifyGoogleRecaptcha", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class VerifyGoogleRecaptchaRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 places Token ahead of OptionalSecretKey inside the VerifyGoogleRecaptcha
        /// element; swapping the Order values would swap the element order the receiver reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Token;
        
        /// <summary>
        /// Order=1 puts this second; nothing in this class checks it for null or empty, and it
        /// stays null when the two-header constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string OptionalSecretKey;
        
        /// <summary>
        /// Leaves both strings null, ready for WCF to fill them in while reading a message.
        /// </summary>
        public VerifyGoogleRecaptchaRequest() {
        }
        
        public VerifyGoogleRecaptchaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Parameters arrive in the same order as the Order values, token first and key second, and
        /// are stored after the base has taken the headers.
        /// </summary>
        public VerifyGoogleRecaptchaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string token, string optionalSecretKey) : 
                base(soCredentials, timeZone) {
            this.Token = token;
            this.OptionalSecretKey = optionalSecretKey;
        }
    }

    /// <summary>
    /// Read counterpart of DeleteFormSubmissionEntityRequest, with the same single id field under a
    /// different wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormSubmissionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetFormSubmissionEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Defaults to 0 when a shorter constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int FormSubmissionEntityId;
        
        public GetFormSubmissionEntityRequest() {
        }
        
        public GetFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int formSubmissionEntityId) : 
                base(soCredentials, timeZone) {
            this.FormSubmissionEntityId = formSubmissionEntityId;
        }
    }

    /// <summary>
    /// Carries a shipment id as its whole body under the CalculateMailingStatistics wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalculateMailingStatistics", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CalculateMailingStatisticsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The element is named ShipmentId, the same name GetPreviewMailingHeaderRequest uses,
        /// while GetPreviewMailingRequest uses ShipmentAddrId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ShipmentId;
        
        public CalculateMailingStatisticsRequest() {
        }
        
        public CalculateMailingStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public CalculateMailingStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int shipmentId) : 
                base(soCredentials, timeZone) {
            this.ShipmentId = shipmentId;
        }
    }

    /// <summary>
    /// Keyed by ShipmentAddrId rather than ShipmentId, so its body element has a different name
    /// from the one in GetPreviewMailingHeaderRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreviewMailing", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPreviewMailingRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Sent as 0 unless set, because int fields start at 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ShipmentAddrId;
        
        public GetPreviewMailingRequest() {
        }
        
        public GetPreviewMailingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the address id after the base constructor has taken both headers.
        /// </summary>
        public GetPreviewMailingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int shipmentAddrId) : 
                base(soCredentials, timeZone) {
            this.ShipmentAddrId = shipmentAddrId;
        }
    }

    /// <summary>
    /// Shares the ShipmentId body shape with CalculateMailingStatisticsRequest but binds to a
    /// different operation through its WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPreviewMailingHeader", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPreviewMailingHeaderRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Only body member, written first inside the GetPreviewMailingHeader element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ShipmentId;
        
        public GetPreviewMailingHeaderRequest() {
        }
        
        public GetPreviewMailingHeaderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetPreviewMailingHeaderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int shipmentId) : 
                base(soCredentials, timeZone) {
            this.ShipmentId = shipmentId;
        }
    }

    /// <summary>
    /// Fetches one shipment message block by id; the body matches
    /// DeleteShipmentMessageBlockEntityRequest except for the wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShipmentMessageBlockEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetShipmentMessageBlockEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Defaults to 0 when the id is not supplied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ShipmentMessageBlockEntityId;
        
        public GetShipmentMessageBlockEntityRequest() {
        }
        
        public GetShipmentMessageBlockEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetShipmentMessageBlockEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int shipmentMessageBlockEntityId) : 
                base(soCredentials, timeZone) {
            this.ShipmentMessageBlockEntityId = shipmentMessageBlockEntityId;
        }
    }

    /// <summary>
    /// The body is an AssociateId instead of an entity id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserBlocks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUserBlocksRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Being an int, this sends 0 if neither the three-argument constructor nor an assignment
        /// sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateId;
        
        public GetUserBlocksRequest() {
        }
        
        public GetUserBlocksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the associate id after the base constructor has run with the headers.
        /// </summary>
        public GetUserBlocksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
        }
    }

    /// <summary>
    /// Reads a shipment message by id, with the same body layout as
    /// DeleteShipmentMessageEntityRequest under a different wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShipmentMessageEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetShipmentMessageEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 makes this the first and only element in the GetShipmentMessageEntity wrapper,
        /// and it defaults to 0 when left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ShipmentMessageEntityId;
        
        public GetShipmentMessageEntityRequest() {
        }
        
        public GetShipmentMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Full constructor: headers go to the base, then the id is stored as the body.
        /// </summary>
        public GetShipmentMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int shipmentMessageEntityId) : 
                base(soCredentials, timeZone) {
            this.ShipmentMessageEntityId = shipmentMessageEntityId;
        }
    }
}
