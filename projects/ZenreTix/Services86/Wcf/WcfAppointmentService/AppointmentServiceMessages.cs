/*
 * Defines the wrapped SOAP message contracts for the appointment operations: one request class
 * deriving from SoWcfAuthenticatedRequest and one response class deriving from SoWcfResponse per
 * operation. With IsWrapped=true, WCF puts the body members inside one element named by
 * WrapperName in the shared Services86 namespace and writes them in ascending Order. Element
 * names, namespace and Order values together form the wire format clients depend on. Responses
 * that return data use a single member named Response at Order 0. The using directive lets Boolean
 * and DateTime resolve to their System types.
 */
using System;

namespace ZenreTix.Services86.Wcf.WcfAppointmentService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcceptRejected", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AcceptRejectedRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// First child of the AcceptRejected wrapper at Order 0. Wrapped members are read in Order
        /// sequence, so a client must send it before UpdateMode.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Order 1, after the id. It is a RecurrenceUpdateMode enum, which the data contract
        /// serializer writes as the member name rather than its numeric value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AcceptRejectedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AcceptRejectedResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an AppointmentEntity, whereas AcceptResponse declares no members. A result is
        /// therefore only available through the AcceptRejected operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Accept", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AcceptRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same layout as AcceptRejectedRequest, an id at Order 0 then UpdateMode at Order 1. On
        /// the wire, only the Accept wrapper name tells the two messages apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Order 1. As a value-type member it is always written and defaults to the enum's zero
        /// value when a client never sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AcceptResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AcceptResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignTo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AssignToRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AssignTo carries three children: AppointmentId at Order 0, Participant at Order 1 and
        /// UpdateMode at Order 2. A new member needs an Order above 2 to leave these positions
        /// unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Reference-typed, so it can arrive null. Nothing in this contract rejects a missing
        /// participant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ParticipantInfo Participant;

        /// <summary>
        /// Order 2, last in the wrapper. The same RecurrenceUpdateMode member appears in Accept,
        /// AcceptRejected, Reject, Move, Delete, Save and SetSeen requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignToResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AssignToResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// AssignTo returns an AppointmentEntity in this single Order 0 member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CalculateDays", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CalculateDaysRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member. The whole AppointmentEntity is serialized by its own contract, so
        /// that type, not this message, decides which of its values travel.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity AppointmentEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CalculateDaysResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CalculateDaysResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CalculateDays answers with a RecurrenceInfo rather than an entity, the same type
        /// returned by both CreateDefaultRecurrence variants.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public RecurrenceInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CanAssignToProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CanAssignToProjectMemberRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProjectId is at Order 0 here, while
        /// CreateDefaultAppointmentEntityFromProjectSuggestionRequest puts SuggestedAppointmentId
        /// first and ProjectId second. The two contracts order the same names differently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// Order 1. Both ids are plain ints, so an id the client never set arrives as 0 rather than
        /// as an absent value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int SuggestedAppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CanAssignToProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CanAssignToProjectMemberResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single bool. Because value-type members are always serialized, a false here looks the
        /// same as an unset default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanUpBookingDeleted", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CleanUpBookingDeletedRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A null array is written as a nil element, while an empty array is an element with no
        /// children. Handlers therefore receive null and empty as different inputs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] AppointmentIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanUpBookingDeletedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CleanUpBookingDeletedResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One int result for CleanUpBookingDeleted. Its meaning is set by the operation, not by
        /// this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanUpRecurringBookingDeleted", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CleanUpRecurringBookingDeletedRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanUpRecurringBookingDeletedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CleanUpRecurringBookingDeletedResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same int shape as CleanUpBookingDeletedResponse, but the matching request declares no
        /// body members, so nothing in the body narrows the operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityByTypeAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityByTypeAndAssociateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TaskType at Order 0 selects the kind of default entity and comes ahead of AssociateId
        /// inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TaskType Type;

        /// <summary>
        /// Order 1. This member is the only difference from
        /// CreateDefaultAppointmentEntityByTypeRequest, which carries Type alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityByTypeAndAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityByTypeAndAssociateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The default AppointmentEntity for the given type and associate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityByTypeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The lone body member. A client that also needs to name an associate has to use the
        /// ...ByTypeAndAssociate message, because this one has no slot for it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TaskType Type;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityByTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityByTypeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same AppointmentEntity result type as the other CreateDefaultAppointmentEntity variants.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityFromProjectSuggestion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityFromProjectSuggestionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 in this message, while CanAssignToProjectMemberRequest puts ProjectId first.
        /// Copying member order between the two would break their clients.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SuggestedAppointmentId;

        /// <summary>
        /// The project id, sent second at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int ProjectId;

        /// <summary>
        /// A bool at Order 2, passed through unchanged. The sale-suggestion request holds the same
        /// member at the same position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public bool CreateNow;

        /// <summary>
        /// Order 3, last. An int owner id that arrives as 0 when a client leaves it unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int OwnerId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityFromProjectSuggestionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityFromProjectSuggestionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// AppointmentEntity result of the project-suggestion call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityFromSaleSuggestion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityFromSaleSuggestionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0, mirroring the project-suggestion request. SaleId replaces ProjectId, so calling
        /// code can share everything except that member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SuggestedAppointmentId;

        /// <summary>
        /// Order 1, the sale id. With SuggestedAppointmentId it replaces the
        /// (SuggestedAppointmentId, ProjectId) pair of the project variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int SaleId;

        /// <summary>
        /// Order 2, the same CreateNow flag at the same position as in the project variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public bool CreateNow;

        /// <summary>
        /// Order 3. Like every int member in this file, the contract places no range on it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int OwnerId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityFromSaleSuggestionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityFromSaleSuggestionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// AppointmentEntity result of the sale-suggestion call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The matching request declares no body members, so this result is the only data the
        /// exchange defines.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultReOpenAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultReOpenAppointmentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only member, at Order 0: the sale id given to CreateDefaultReOpenAppointment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultReOpenAppointmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultReOpenAppointmentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An AppointmentEntity, the same type the other CreateDefault entity operations return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRecurrenceByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultRecurrenceByDateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent as xs:dateTime. The serializer keeps the DateTime Kind, so a Utc or Local value
        /// carries its offset while an Unspecified one carries none.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DateTime StartDate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRecurrenceByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultRecurrenceByDateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A RecurrenceInfo, the same type the parameterless CreateDefaultRecurrence returns, here
        /// built from StartDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public RecurrenceInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRecurrence", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultRecurrenceRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRecurrenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultRecurrenceResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Result of the parameterless recurrence variant, whose request has no members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public RecurrenceInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSuggestedAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSuggestedAppointmentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSuggestedAppointmentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSuggestedAppointmentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A SuggestedAppointmentEntity, the type that SaveSuggestedAppointmentEntityRequest later
        /// accepts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SuggestedAppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultTaskListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultTaskListItemRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultTaskListItemResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultTaskListItemResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A TaskListItem, the same type SaveTaskListItemRequest carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TaskListItem Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteAppointmentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only an id. Unlike DeleteRequest it has no UpdateMode or e-mail members, so this message
        /// cannot choose recurrence handling or participant mail.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAppointmentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteAppointmentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Delete", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of five. The Delete wrapper then carries UpdateMode, the e-mail flag and two
        /// connection infos.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Order 1, the recurrence update mode, at the same position as in SaveRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public RecurrenceUpdateMode UpdateMode;

        /// <summary>
        /// Boolean resolves to System.Boolean through the using directive, so it is the same type
        /// as the bool members elsewhere in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Boolean SendEmailToParticipants;

        /// <summary>
        /// Order 3. An EMailConnectionInfo reference that may be null; SaveRequest carries the same
        /// SMTP and IMAP pair at the same positions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public EMailConnectionInfo SmtpEMailConnectionInfo;

        /// <summary>
        /// Order 4, last. A second EMailConnectionInfo of the same type, told apart from the
        /// previous member only by name and position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public EMailConnectionInfo ImapEMailConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppointmentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the entity to load; GetAppointmentEntityResponse returns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppointmentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an AppointmentEntity, while GetAppointment with an id returns an Appointment, so
        /// the two reads yield different types.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentHaveParticipantsWithEmail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppointmentHaveParticipantsWithEmailRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single appointment id checked for participants with e-mail.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentHaveParticipantsWithEmailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppointmentHaveParticipantsWithEmailResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A bool answer. False is also what the member holds when nothing else sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppointmentListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A batch of ids. Nothing in the contract ties the length or order of the returned array
        /// to this one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] AppointmentIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppointmentListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An Appointment array. Null and empty serialize differently, so clients should handle
        /// both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppointmentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single-id counterpart of GetAppointmentListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppointmentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One Appointment, not an AppointmentEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppointmentsByTaskHeadingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only filter is a task heading id. Unlike the contact, person and project variants,
        /// there is no time window or Count.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int TaskHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentsByTaskHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppointmentsByTaskHeadingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Appointments under the requested task heading, as a flat array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociateDiary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAssociateDiaryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of four: AssociateId, StartTime, EndTime, Count.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;

        /// <summary>
        /// Start of the window. The contract does not require it to come before EndTime.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// End of the window. A value earlier than StartTime arrives exactly as sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// A plain int passed through unchanged. Zero or negative values are not rejected at this
        /// layer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociateDiaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAssociateDiaryResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Appointment array for the one associate named in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociatesDiary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAssociatesDiaryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Several associates at once. Unlike GetAssociateDiaryRequest there is no Count, so only
        /// the time window accompanies the ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] AssociateIds;

        /// <summary>
        /// One StartTime applies to every id in AssociateIds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// The shared EndTime, at Order 2 and last in this wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociatesDiaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAssociatesDiaryResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single flat array. The contract gives no grouping per associate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCanInsertForAssociates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCanInsertForAssociatesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The associate ids to check; null and empty arrays arrive as different values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] AssociateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCanInsertForAssociatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCanInsertForAssociatesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A bool array. The contract does not define how its entries line up with AssociateIds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactAppointmentsByTaskHeadingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact queries share ContactId, StartTime, EndTime and Count at Orders 0 to 3. They
        /// differ only in the filter member at Order 4, if any.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// Window start for the contact, at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end at Order 2. No check against StartTime is made here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3. Passed as-is, with no range set by the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// Order 4, the filter that sets this message apart: a single task heading id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int TaskHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTaskHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactAppointmentsByTaskHeadingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Matching appointments for the contact, as an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactAppointmentsByTaskRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact id at Order 0, the same position as in the other contact queries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// Window start at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3, an unrestricted int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// A single TaskId at Order 4. The ...ByTasks variant replaces it with an int array of the
        /// same position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int TaskId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactAppointmentsByTaskResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Appointments for the contact and task.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactAppointmentsByTasksRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3, passed through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// An int array at Order 4. A null array and an empty one are serialized differently and
        /// reach the handler as different inputs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int[] TaskIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactAppointmentsByTasksResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Appointments matching any of the given task ids, as one array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactAppointmentsByTypeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3, no range enforced here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// An AppointmentType enum at Order 4, written by member name, replacing the id-based
        /// filters of the sibling contact queries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public AppointmentType AppointmentType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactAppointmentsByTypeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Contact appointments of the requested type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactAppointmentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The contact query with no extra filter. It stops at Count, Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// The last member, Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactAppointmentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// All contact appointments in the window, as one array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDiaryByGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDiaryByGroupRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Group id at Order 0, read together with GroupType at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int GroupId;

        /// <summary>
        /// A plain int rather than an enum, so any value passes deserialization and only the
        /// operation can reject it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int GroupType;

        /// <summary>
        /// Window start, Order 2, shifted by one because of GroupType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public DateTime EndTime;

        /// <summary>
        /// Order 4, the last member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDiaryByGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDiaryByGroupResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Diary appointments for the group.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyAppointmentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// There is no person or associate id in the body. The message holds only the window and
        /// Count.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime EndTime;

        /// <summary>
        /// Order 2. A plain int that is not validated here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyAppointmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyAppointmentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Appointments returned for the caller's own query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyDiary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyDiaryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same three members as GetMyAppointmentsRequest, in the same order, under the GetMyDiary
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime EndTime;

        /// <summary>
        /// Order 2, the last member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyDiaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyDiaryResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Diary entries as an Appointment array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPublishedAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyPublishedAppointmentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPublishedAppointmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyPublishedAppointmentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The request declares no body members, so this array is the whole payload defined for the
        /// exchange.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMySyncAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMySyncAppointmentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A window only, with no Count, unlike GetMyAppointments and GetMyDiary.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 1, the last member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime EndTime;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMySyncAppointmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMySyncAppointmentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns AppointmentSyncData items rather than Appointment, the only operation in this
        /// file that does so.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentSyncData[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyTasksRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The sole member. No time window is sent for this task query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyTasksResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Tasks returned as Appointment items.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSuggestedAppointmentBySale", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNextSuggestedAppointmentBySaleRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sale id at Order 0, followed by the current appointment id and a bool flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleId;

        /// <summary>
        /// Order 1. An int that arrives as 0 when left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int CurrentAppointmentId;

        /// <summary>
        /// Order 2, a bool passed through unchanged. Leaving it unset sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public bool SkipCompleteCheck;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSuggestedAppointmentBySaleResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNextSuggestedAppointmentBySaleResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A SuggestedAppointment, not the SuggestedAppointmentEntity type used by the create and
        /// save operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SuggestedAppointment Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTaskHeadingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person queries share PersonId, IncludeProjectAppointments, StartTime, EndTime and Count
        /// at Orders 0 to 4. They differ only in the filter at Order 5, if any.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Order 1. A bool that is always written and defaults to false when a client never sets
        /// it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool IncludeProjectAppointments;

        /// <summary>
        /// Window start, Order 2, one place later than in the contact queries because of the bool.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public DateTime EndTime;

        /// <summary>
        /// Order 4, no range enforced here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Count;

        /// <summary>
        /// The task heading filter at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int TaskHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTaskHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTaskHeadingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Person appointments under the task heading.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTaskRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Order 1, the project-appointment inclusion flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool IncludeProjectAppointments;

        /// <summary>
        /// Window start, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public DateTime EndTime;

        /// <summary>
        /// Order 4, an unrestricted int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Count;

        /// <summary>
        /// A single TaskId at Order 5. The plural variant uses an int array at the same position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int TaskId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTaskResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Person appointments for the task.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTasksRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Order 1, the inclusion flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool IncludeProjectAppointments;

        /// <summary>
        /// Window start, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public DateTime EndTime;

        /// <summary>
        /// Order 4, passed through as-is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Count;

        /// <summary>
        /// An int array at Order 5. Null and empty arrive as different values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int[] TaskIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTasksResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Person appointments for any of the tasks, as one array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTypeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Order 1, the inclusion flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool IncludeProjectAppointments;

        /// <summary>
        /// Window start, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public DateTime EndTime;

        /// <summary>
        /// Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Count;

        /// <summary>
        /// An AppointmentType enum at Order 5, written by member name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public AppointmentType AppointmentType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTypeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Person appointments of the given type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonAppointmentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The unfiltered person query. It ends with Count at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Order 1. False is sent when a client leaves it unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool IncludeProjectAppointments;

        /// <summary>
        /// Window start, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public DateTime EndTime;

        /// <summary>
        /// The last member, Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonAppointmentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// All person appointments in the window.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDiary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonDiaryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The diary query carries no IncludeProjectAppointments flag, so StartTime moves up to
        /// Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3, the last member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDiaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonDiaryResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Diary entries for the person.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonTasksRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person id at Order 0, with only Count after it and no time window.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Order 1. A plain int, not validated here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonTasksResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The person's tasks as Appointment items.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTaskHeadingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project queries share ProjectId, StartTime, EndTime and Count at Orders 0 to 3, with any
        /// filter at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// The task heading filter at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int TaskHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTaskHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTaskHeadingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project appointments under the task heading.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTaskRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// A single TaskId at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int TaskId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTaskResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project appointments for the task.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTasksRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// An int array at Order 4. Null and empty are serialized differently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int[] TaskIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTasksResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project appointments for any of the tasks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTypeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// An AppointmentType enum at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public AppointmentType AppointmentType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTypeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project appointments of the given type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectAppointmentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The unfiltered project query, ending at Count.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// The last member, Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectAppointmentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// All project appointments in the window.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTaskHeadingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project-member queries key on PersonId but have no IncludeProjectAppointments flag, so
        /// their layout matches the project queries rather than the person ones.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// The task heading filter at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int TaskHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByTaskHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTaskHeadingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project-member appointments under the task heading.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTaskRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// A single TaskId at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int TaskId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTaskResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project-member appointments for the task.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTasksRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// An int array at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int[] TaskIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTasksResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project-member appointments for any of the tasks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTypeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// An AppointmentType enum at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public AppointmentType AppointmentType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTypeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project-member appointments of the given type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The unfiltered project-member query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// Window start, Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// Window end, Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// The last member, Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// All project-member appointments in the window.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedAppointmentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single id, the counterpart of GetPublishedAppointmentsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedAppointmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedAppointmentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One Appointment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedAppointmentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A batch of ids. Null and empty arrays arrive as different values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] AppointmentIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedAppointmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedAppointmentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Appointment array for the batch. Its order is not tied to the ids by this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedProjectAppointmentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only a project id, with no window or Count, unlike GetProjectAppointmentsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectAppointmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedProjectAppointmentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Published appointments for the project.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Move", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class MoveRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Appointment id at Order 0, then the new start and UpdateMode.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Only a new start time is sent, with no end time member. Serialized as xs:dateTime with
        /// its Kind kept.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime NewStartTime;

        /// <summary>
        /// Order 2, the recurrence update mode.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class MoveResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Move returns the resulting AppointmentEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Reject", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RejectRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Appointment id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// A string at Order 1 that may be null or empty. The contract sets no length limit.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string RejectReason;

        /// <summary>
        /// Order 2, after the reason. RejectResponse declares no members, so nothing is returned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RejectResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RejectResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveAppointmentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only the entity. SaveRequest carries the same entity plus update mode and e-mail
        /// options.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity AppointmentEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAppointmentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveAppointmentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The entity returned from the save, which may differ from the one sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Save", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The entity at Order 0, followed by four options that mirror DeleteRequest from Order 1
        /// on.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity AppointmentEntity;

        /// <summary>
        /// Order 1, the recurrence update mode.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public RecurrenceUpdateMode UpdateMode;

        /// <summary>
        /// Order 2. System.Boolean through the using directive, so it is false when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Boolean SendEmailToParticipants;

        /// <summary>
        /// Order 3, an SMTP connection info that may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public EMailConnectionInfo SmtpEMailConnectionInfo;

        /// <summary>
        /// Order 4, last, an IMAP connection info of the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public EMailConnectionInfo ImapEMailConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Save returns an AppointmentEntity in Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSuggestedAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSuggestedAppointmentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only member, carrying the suggested entity to store.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SuggestedAppointmentEntity SuggestedAppointmentEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSuggestedAppointmentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSuggestedAppointmentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The saved SuggestedAppointmentEntity as returned by the operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SuggestedAppointmentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTaskListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveTaskListItemRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single TaskListItem to save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TaskListItem TaskListItem;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTaskListItemResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveTaskListItemResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The TaskListItem returned after saving.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TaskListItem Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActivityStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetActivityStatusRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A string array named in the singular. The element name on the wire is exactly
        /// ActivityIdentifier, so it must not be renamed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] ActivityIdentifier;

        /// <summary>
        /// The status to apply at Order 1. SetActivityStatusResponse declares no members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ActivityStatus ActivityStatus;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActivityStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetActivityStatusResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSeen", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetSeenRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Appointment id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Order 1. SetSeenResponse returns no data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSeenResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetSeenResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleActivities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleActivitiesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A string array under the singular name ActivityIdentifier, while
        /// ToggleAndSetActivitiesRequest uses the plural ActivityIdentifiers. Element names differ
        /// between the two messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] ActivityIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleActivitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleActivitiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single ActivityStatus for the whole array, not one per identifier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ActivityStatus Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleActivity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleActivityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single string identifier, which may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ActivityIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleActivityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleActivityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One ActivityStatus for the toggled activity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ActivityStatus Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleAndSetActivities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleAndSetActivitiesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The plural element name ActivityIdentifiers, unlike the toggle and set-status messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] ActivityIdentifiers;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleAndSetActivitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleAndSetActivitiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A string array result. The contract does not tie its entries to the identifiers sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleAppointmentStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleAppointmentStatusRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single appointment id whose status is toggled.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleAppointmentStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleAppointmentStatusResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An AppointmentStatus enum, unlike the activity toggles, which return ActivityStatus.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentStatus Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateAppointmentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Named Id rather than AppointmentId, the only request here that uses that shorter element
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Id;

        /// <summary>
        /// Start time at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime StartTime;

        /// <summary>
        /// End time at Order 2. It is not checked against StartTime here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime EndTime;

        /// <summary>
        /// A plain int rather than an AppointmentStatus enum, so any value passes deserialization
        /// unchecked.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Status;

        /// <summary>
        /// Also a plain int, not a TaskType or AppointmentType enum.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Type;

        /// <summary>
        /// The last member at Order 5. It is 0 when a client leaves it unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateAppointmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateAppointmentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an Appointment, not an AppointmentEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Appointment Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateDays", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ValidateDaysRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The entity whose recurrence the dates are checked against, at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AppointmentEntity AppointmentEntity;

        /// <summary>
        /// A DateTime array at Order 1. Each element keeps its own Kind, and null and empty arrays
        /// arrive as different values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime[] Dates;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateDaysResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ValidateDaysResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A RecurrenceDate array. The contract does not fix how its entries line up with Dates.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public RecurrenceDate[] Response;
    }
}
