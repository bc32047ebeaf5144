/*
 * Defines the reply messages of an appointment service as WCF message contracts, one class per
 * operation, each deriving from SoWcfResponse. Each class wraps its body in an element named by
 * WrapperName in one shared namespace. Where an operation returns data, it travels in a single
 * public field named Response, marked as the first body member. Each class has a parameterless
 * constructor that leaves Response at its default, and one that passes a time-zone header to the
 * base constructor before storing the result.
 */
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    /// <summary>
    /// IsWrapped=true puts the body members inside one element whose name is WrapperName and whose
    /// namespace is WrapperNamespace. Changing either string changes the XML that the other side
    /// must match.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteResponse : SoWcfResponse {
        
        /// <summary>
        /// Leaves the object with only what the base class's parameterless constructor sets up.
        /// </summary>
        public DeleteResponse() {
        }
        
        /// <summary>
        /// Passes the header straight to the base constructor. This class declares no body member
        /// of its own, so the reply carries nothing else from here.
        /// </summary>
        public DeleteResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// Same shape as the other wrapped replies, with a RecurrenceInfo as the result.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CalculateDaysResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CalculateDaysResponse : SoWcfResponse {
        
        /// <summary>
        /// With no Name given, the body element takes the field's own name, so renaming Response
        /// changes the wire format. Order=0 places it first; as the only body member, no ordering
        /// conflict can arise.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.RecurrenceInfo Response;
        
        public CalculateDaysResponse() {
        }
        
        /// <summary>
        /// The base constructor runs first with the header, and only then is Response assigned. A
        /// null response is stored as given.
        /// </summary>
        public CalculateDaysResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.RecurrenceInfo response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The result is an array of RecurrenceDate, so Response can be null, empty or hold any number
    /// of dates.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ValidateDaysResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ValidateDaysResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.RecurrenceDate[] Response;
        
        public ValidateDaysResponse() {
        }
        
        /// <summary>
        /// Stores the caller's array reference rather than a copy, so later changes to that array
        /// show through Response.
        /// </summary>
        public ValidateDaysResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.RecurrenceDate[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Carries a RecurrenceInfo as its result, just like CalculateDaysResponse, but under its own
    /// wrapper name.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRecurrenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultRecurrenceResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.RecurrenceInfo Response;
        
        public CreateDefaultRecurrenceResponse() {
        }
        
        /// <summary>
        /// Assigns the header through the base constructor and the result here. Both fields are
        /// public and can be replaced after construction.
        /// </summary>
        public CreateDefaultRecurrenceResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.RecurrenceInfo response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns the AppointmentEntity that results from the assign operation.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AssignToResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AssignToResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.AppointmentEntity Response;
        
        public AssignToResponse() {
        }
        
        /// <summary>
        /// Response is a reference, so the caller and this message share the same AppointmentEntity
        /// instance.
        /// </summary>
        public AssignToResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.AppointmentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Declares no body member, like DeleteResponse. Only the base type contributes to the reply
    /// beyond the wrapper element.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="SetSeenResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetSeenResponse : SoWcfResponse {
        
        public SetSeenResponse() {
        }
        
        public SetSeenResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// Same contract shape as AssignToResponse, distinguished on the wire only by WrapperName.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="MoveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class MoveResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.AppointmentEntity Response;
        
        public MoveResponse() {
        }
        
        public MoveResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.AppointmentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Carries an AppointmentEntity. The wrapper element name is the only thing that separates it
    /// from the other entity replies.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="AcceptRejectedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AcceptRejectedResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.AppointmentEntity Response;
        
        public AcceptRejectedResponse() {
        }
        
        public AcceptRejectedResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.AppointmentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Shares the RecurrenceInfo result type with CalculateDaysResponse and
    /// CreateDefaultRecurrenceResponse.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRecurrenceByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultRecurrenceByDateResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.RecurrenceInfo Response;
        
        public CreateDefaultRecurrenceByDateResponse() {
        }
        
        public CreateDefaultRecurrenceByDateResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.RecurrenceInfo response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The result is a plain int.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CleanUpBookingDeletedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CleanUpBookingDeletedResponse : SoWcfResponse {
        
        /// <summary>
        /// int is a value type, so Response can never be null. A reply built with the parameterless
        /// constructor holds 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Response;
        
        public CleanUpBookingDeletedResponse() {
        }
        
        /// <summary>
        /// For example, constructing with response 3 stores 3. Any int, including negatives, is
        /// accepted without checking.
        /// </summary>
        public CleanUpBookingDeletedResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same shape as CleanUpBookingDeletedResponse, with an int result under a different wrapper
    /// name.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CleanUpRecurringBookingDeletedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CleanUpRecurringBookingDeletedResponse : SoWcfResponse {
        
        /// <summary>
        /// Defaults to 0 when the parameterless constructor is used, just like the non-recurring
        /// variant.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Response;
        
        public CleanUpRecurringBookingDeletedResponse() {
        }
        
        public CleanUpRecurringBookingDeletedResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns an AppointmentEntity in the same layout as the other entity-returning replies.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityByTypeAndAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultAppointmentEntityByTypeAndAssociateResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.AppointmentEntity Response;
        
        public CreateDefaultAppointmentEntityByTypeAndAssociateResponse() {
        }
        
        public CreateDefaultAppointmentEntityByTypeAndAssociateResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.AppointmentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The result is an array of bool.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetCanInsertForAssociatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCanInsertForAssociatesResponse : SoWcfResponse {
        
        /// <summary>
        /// Nothing in this class ties the array's length to any request. Its length and the meaning
        /// of each position depend entirely on the sender.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool[] Response;
        
        public GetCanInsertForAssociatesResponse() {
        }
        
        /// <summary>
        /// Keeps the given array reference as is. Null or empty arrays are stored unchanged.
        /// </summary>
        public GetCanInsertForAssociatesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, bool[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// A single bool result.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentHaveParticipantsWithEmailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAppointmentHaveParticipantsWithEmailResponse : SoWcfResponse {
        
        /// <summary>
        /// As a value type, it defaults to false under the parameterless constructor, so an unset
        /// reply reads the same as a real false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;
        
        public GetAppointmentHaveParticipantsWithEmailResponse() {
        }
        
        public GetAppointmentHaveParticipantsWithEmailResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Another AppointmentEntity reply, laid out like the others, with its own wrapper name.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityFromSaleSuggestionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultAppointmentEntityFromSaleSuggestionResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.AppointmentEntity Response;
        
        public CreateDefaultAppointmentEntityFromSaleSuggestionResponse() {
        }
        
        public CreateDefaultAppointmentEntityFromSaleSuggestionResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.AppointmentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This is the only reply in this namespace whose result is a SuggestedAppointment.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSuggestedAppointmentBySaleResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetNextSuggestedAppointmentBySaleResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.SuggestedAppointment Response;
        
        public GetNextSuggestedAppointmentBySaleResponse() {
        }
        
        /// <summary>
        /// The header goes to the base constructor and the suggestion is stored as given, including
        /// null.
        /// </summary>
        public GetNextSuggestedAppointmentBySaleResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.SuggestedAppointment response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// An AppointmentEntity reply under the CreateDefaultReOpenAppointmentResponse wrapper.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultReOpenAppointmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultReOpenAppointmentResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.AppointmentEntity Response;
        
        public CreateDefaultReOpenAppointmentResponse() {
        }
        
        public CreateDefaultReOpenAppointmentResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.AppointmentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The last AppointmentEntity reply, identical in structure to the sale-suggestion variant
    /// above.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityFromProjectSuggestionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultAppointmentEntityFromProjectSuggestionResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.AppointmentEntity Response;
        
        public CreateDefaultAppointmentEntityFromProjectSuggestionResponse() {
        }
        
        /// <summary>
        /// Hands the header to the base constructor first and then assigns Response, in the same
        /// order as every other two-argument constructor here.
        /// </summary>
        public CreateDefaultAppointmentEntityFromProjectSuggestionResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.AppointmentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
