/*
 * Defines the request messages a WCF client sends to read, save and delete window
 * position-and-size records: fetching one by id, several by an id array, the caller's own, those
 * for a person or an associate, and saving one or many. Each class is a wrapped message contract
 * on the shared authenticated-request base, so every call carries the credentials and time-zone
 * values handed to that base plus at most one body field. The classes share no state; a caller
 * builds one, fills its field directly or through the widest constructor, and passes it to the
 * service operation whose name matches the wrapper.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Web.Services;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfConfigurationService {
    /// <summary>
    /// IsWrapped=true puts the body members inside one element named by WrapperName in
    /// WrapperNamespace, so renaming the wrapper or changing the namespace changes the message
    /// shape the service must accept.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWindowPosSize", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetWindowPosSizeRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 fixes this member's position inside the wrapper; it is the only body member
        /// here, so a second member would need a distinct order to serialize predictably.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public int WindowPosSizeId;
        
        /// <summary>
        /// Sets neither header nor id, so WindowPosSizeId keeps its default of 0 until assigned.
        /// </summary>
        public GetWindowPosSizeRequest() {
        }
        
        /// <summary>
        /// Only the credentials and time zone go to the base; with this overload WindowPosSizeId
        /// stays 0, so a request built as (creds, tz) asks for id 0 unless the field is set
        /// afterwards.
        /// </summary>
        public GetWindowPosSizeRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Same as the two-argument form, then stores the id, e.g. (creds, tz, 42) yields a request
        /// whose body carries 42.
        /// </summary>
        public GetWindowPosSizeRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int windowPosSizeId) : 
                base(soCredentials, timeZone) {
            this.WindowPosSizeId = windowPosSizeId;
        }
    }
    
    /// <summary>
    /// Wraps a single record under its own wrapper name, separate from the array-based
    /// SaveWindowPosSizes message further down.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveWindowPosSize", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveWindowPosSizeRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Holds the whole record to be saved; left null by the shorter constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public WindowPosSize WindowPosSize;
        
        public SaveWindowPosSizeRequest() {
        }
        
        public SaveWindowPosSizeRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Keeps the caller's reference to the record, not a copy, so changes made to that object
        /// before sending are included in the message.
        /// </summary>
        public SaveWindowPosSizeRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, WindowPosSize windowPosSize) : 
                base(soCredentials, timeZone) {
            this.WindowPosSize = windowPosSize;
        }
    }
    
    /// <summary>
    /// Same shape as the get-by-id request, but its wrapper name selects the delete operation, so
    /// only the wrapper tells the two apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteWindowPosSize", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteWindowPosSizeRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public int WindowPosSizeId;
        
        public DeleteWindowPosSizeRequest() {
        }
        
        public DeleteWindowPosSizeRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteWindowPosSizeRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int windowPosSizeId) : 
                base(soCredentials, timeZone) {
            this.WindowPosSizeId = windowPosSizeId;
        }
    }
    
    /// <summary>
    /// Requests several records at once in a single call instead of one per id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWindowPosSizeList", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetWindowPosSizeListRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Stays null with the shorter constructors; an empty array and a null array are different
        /// values to send, so callers should choose one deliberately.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public int[] WindowPosSizeIds;
        
        public GetWindowPosSizeListRequest() {
        }
        
        public GetWindowPosSizeListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetWindowPosSizeListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int[] windowPosSizeIds) : 
                base(soCredentials, timeZone) {
            this.WindowPosSizeIds = windowPosSizeIds;
        }
    }
    
    /// <summary>
    /// Has no body member at all; which records come back rests only on what the base request
    /// carries, so it takes no id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyWindowPosSizes", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMyWindowPosSizesRequest : SoWcfAuthenticatedRequest {
        public GetMyWindowPosSizesRequest() {
        }
        
        public GetMyWindowPosSizesRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Filters by a person id rather than a record id; defaults to 0 when built with the
    /// two-argument constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWindowPosSizesOnPersonId", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetWindowPosSizesOnPersonIdRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;
        
        public GetWindowPosSizesOnPersonIdRequest() {
        }
        
        public GetWindowPosSizesOnPersonIdRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetWindowPosSizesOnPersonIdRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
        }
    }
    
    /// <summary>
    /// Same pattern as the person-based request, keyed on an associate id instead.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWindowPosSizesOnAssociateId", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetWindowPosSizesOnAssociateIdRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateId;
        
        public GetWindowPosSizesOnAssociateIdRequest() {
        }
        
        public GetWindowPosSizesOnAssociateIdRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetWindowPosSizesOnAssociateIdRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
        }
    }
    
    /// <summary>
    /// Batch counterpart of SaveWindowPosSizeRequest, sending every record in one message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveWindowPosSizes", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveWindowPosSizesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Element order in the array is kept when serialized; null unless set through the widest
        /// constructor or directly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public WindowPosSize[] WindowPosSizes;
        
        public SaveWindowPosSizesRequest() {
        }
        
        public SaveWindowPosSizesRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveWindowPosSizesRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, WindowPosSize[] windowPosSizes) : 
                base(soCredentials, timeZone) {
            // Stores the array reference itself, so later edits to its elements before sending
            // show up in the request.
            this.WindowPosSizes = windowPosSizes;
        }
    }
}
