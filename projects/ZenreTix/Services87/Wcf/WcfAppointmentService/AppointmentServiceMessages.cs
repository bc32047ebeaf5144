/*
 * Describes the wire shape of the appointment service's request messages as WCF message contracts.
 * Each class names its wrapper element through MessageContractAttribute with IsWrapped set,
 * derives from SoWcfAuthenticatedRequest, and declares its body parts as public fields. Each
 * field's MessageBodyMemberAttribute Order fixes its place inside the wrapper, and no member gives
 * an explicit Name, so element names are the field names. All wrappers and body parts share one
 * XML namespace, so clients must match these wrapper names, field names and Orders exactly.
 * Several messages reuse a layout, such as an appointment id then a RecurrenceUpdateMode, or a
 * start time, end time and Count. Fields never assigned keep their C# defaults: 0, false, null,
 * DateTime.MinValue or the enum's zero value.
 */
using System;
using System.IO;
using ZenreTix.CRM.Services;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcceptRejected", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AcceptRejectedRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// First body part of AcceptRejected. As an int it holds 0 on a fresh instance until the
        /// sender assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Second body part, an enum that starts at its zero value unless set. AcceptRejected,
        /// Accept and AcceptWithEmailConfirmation all use this id-then-UpdateMode layout and differ
        /// on the wire only in wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Accept", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AcceptRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Renaming this field would rename its XML element, so the AppointmentId element that
        /// clients send would no longer bind to it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Same position and type as in AcceptRejected, so one id and one mode fill any of the
        /// three accept messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AcceptWithEmailConfirmation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AcceptWithEmailConfirmationRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id first at Order 0, as in every id-led message in this namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// The email-confirmation variant adds no body part of its own, so only its wrapper name
        /// tells it apart from Accept.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignTo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AssignToRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AssignTo keeps the appointment id first but inserts a participant before the mode.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Participant takes Order 1, which pushes UpdateMode to Order 2 here instead of the Order
        /// 1 it has in the accept messages. Being a reference type, it is null if never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.ParticipantInfo Participant;

        /// <summary>
        /// UpdateMode, a value type, always carries some value, even when the Participant before it
        /// is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public ZenreTix.Services87.RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CalculateDays", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CalculateDaysRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole AppointmentEntity travels as the only body part and is null if unset.
        /// ValidateDays at the end pairs the same entity type with a Dates array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.AppointmentEntity AppointmentEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanUpBookingDeleted", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CleanUpBookingDeletedRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int array sent as a single body part. A null array and an empty one are distinct
        /// values on the sending side, and how each is treated rests with the receiving operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] AppointmentIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanUpRecurringBookingDeleted", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CleanUpRecurringBookingDeletedRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndAccept", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateAndAcceptRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// CreateAndAccept is keyed by EmailItemId rather than an appointment id, though it keeps
        /// the accept messages' id-then-UpdateMode layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int EmailItemId;

        /// <summary>
        /// Order 1, as in the other accept-style messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndAcceptWithEmailConfirmation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateAndAcceptWithEmailConfirmationRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same two parts in the same Orders as CreateAndAccept; only the wrapper name selects the
        /// email-confirmation operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int EmailItemId;

        /// <summary>
        /// Enum mode at Order 1, at its zero value unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityByTypeAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityByTypeAndAssociateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Type leads at Order 0 in both by-type default-entity requests, so the
        /// by-type-and-associate form is the plain by-type form with AssociateId appended.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.TaskType Type;

        /// <summary>
        /// Appended at Order 1, and 0 when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityByTypeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body part of the plain by-type request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.TaskType Type;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityFromSaleSuggestion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityFromSaleSuggestionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Four parts in fixed order: SuggestedAppointmentId, SaleId, CreateNow, OwnerId. The three
        /// ints are not interchangeable on the wire even though they share a type, because each
        /// binds by its own element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SuggestedAppointmentId;

        /// <summary>
        /// SaleId is 0 on a fresh instance until set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int SaleId;

        /// <summary>
        /// A bool that is false unless assigned, so a sender that never sets it sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool CreateNow;

        /// <summary>
        /// OwnerId closes the message at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int OwnerId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRecurrenceByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultRecurrenceByDateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// StartDate is the only input of CreateDefaultRecurrenceByDate and is DateTime.MinValue if
        /// never assigned. The CreateDefaultRecurrence request below declares no body parts at all.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.DateTime StartDate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRecurrence", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultRecurrenceRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSuggestedAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultSuggestedAppointmentEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultTaskListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultTaskListItemRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclineInvitationFromEmailItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeclineInvitationFromEmailItemRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DeclineInvitationFromEmailItem is keyed by EmailItemId like CreateAndAccept. It carries
        /// a RejectReason at Order 1 and has no UpdateMode part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int EmailItemId;

        /// <summary>
        /// A string that is null when unset. Reject and RejectWithEmailConfirmation also place a
        /// RejectReason at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string RejectReason;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Delete", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Delete opens with the appointment id and UpdateMode, then adds the three email parts
        /// that Save also ends with.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Mode at Order 1, matching the accept layout before the email parts begin.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.RecurrenceUpdateMode UpdateMode;

        /// <summary>
        /// False on a fresh instance, so a sender that never assigns it sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool SendEmailToParticipants;

        /// <summary>
        /// Two parts of the same EMailConnectionInfo type follow, told apart on the wire only by
        /// their element names. Swapping the two field names would swap their contents for existing
        /// clients.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public ZenreTix.Services87.EMailConnectionInfo SmtpEMailConnectionInfo;

        /// <summary>
        /// Either connection info is null when unset. Save declares the identical trailing trio at
        /// Orders 2 to 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public ZenreTix.Services87.EMailConnectionInfo ImapEMailConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateLead", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GenerateLeadRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GenerateLead carries twelve parts, two ints and ten strings, at Orders 0 through 11 with
        /// no gaps. AssociateIdForNewContact leads, as it does in RequestForInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AssociateIdForNewContact;

        /// <summary>
        /// String parts are null when the sender never assigns them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string LeadDescription;

        /// <summary>
        /// Relation is a string and RelationId right after it is an int. Both travel independently,
        /// so nothing in the contract ties one to the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string Relation;

        /// <summary>
        /// Int at Order 3, 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int RelationId;

        /// <summary>
        /// Order 4 starts the run of lead-side strings: LeadContact, then the person's first name,
        /// last name, email and phone number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string LeadContact;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public string LeadPersonFirstname;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=6)]
        public string LeadPersonLastname;

        /// <summary>
        /// Lead email at Order 7, a plain string with no format enforced by the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=7)]
        public string LeadPersonEmail;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=8)]
        public string LeadPhoneNumber;

        /// <summary>
        /// CreatorsContact at Order 9 starts the creator-side strings that close the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=9)]
        public string CreatorsContact;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=10)]
        public string CreatorsFirstname;

        /// <summary>
        /// Last part, at Order 11.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=11)]
        public string CreatorsLastname;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivityInformationListByDatesAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetActivityInformationListByDatesAndAssociateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// StartDate, EndDate and AssociateId at Orders 0 to 2 form the layout shared by the
        /// activity, day and red-letter information requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.DateTime StartDate;

        /// <summary>
        /// EndDate travels independently of StartDate, and nothing in the contract requires it to
        /// come after StartDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime EndDate;

        /// <summary>
        /// AssociateId comes after the two dates and is 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAlarms", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAlarmsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetAlarms takes two flags and a lead time. Both bools are false unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool IncludeInvitations;

        /// <summary>
        /// Second flag at Order 1, independent of IncludeInvitations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool IncludeAllAppointments;

        /// <summary>
        /// An int, 0 when unset. The contract places no range on it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int DefaultAlarmLeadTimeInMinutes;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAppointmentEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetAppointmentEntity is keyed by AppointmentEntityId, while GetAppointment further down
        /// uses AppointmentId, so each message expects its own element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentHaveParticipantsWithEmail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAppointmentHaveParticipantsWithEmailRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole part; it has the same name and Order as in GetAppointment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAppointmentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body part, at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCanInsertForAssociates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetCanInsertForAssociatesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An array of associate ids in one body part. Null and empty are distinct on the sending
        /// side.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] AssociateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetContactAppointmentsByTypeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetContactAppointmentsByType repeats the four parts of GetContactAppointments at the
        /// same Orders and appends AppointmentType at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;

        /// <summary>
        /// DateTime.MinValue on a fresh instance until assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count is an int, 0 when unset, and the contract sets no range on it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int Count;

        /// <summary>
        /// Enum at its zero value unless set, and the only part GetContactAppointments lacks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public ZenreTix.Services87.AppointmentType AppointmentType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetContactAppointmentsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same ContactId, StartTime, EndTime, Count sequence as the by-type request above, without
        /// the type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count closes the message at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDayInformationListByDatesAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDayInformationListByDatesAndAssociateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same three-part layout as the activity information request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.DateTime StartDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime EndDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMySyncAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMySyncAppointmentsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetMySyncAppointments carries only a time window and no id, unlike the contact, project
        /// and person queries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order 1, independent of StartTime on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime EndTime;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOrganizerName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetOrganizerNameRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MotherAppointmentId is the only input of GetOrganizerName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int MotherAppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTaskHeadingRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The person-scoped queries share PersonId, IncludeProjectAppointments, StartTime, EndTime
        /// and Count at Orders 0 to 4. They differ only in the Order 5 part: TaskHeadingId, TaskId
        /// or TaskIds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        /// <summary>
        /// False unless the sender sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool IncludeProjectAppointments;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order 4, one place later than in the project queries because of the flag at
        /// Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int Count;

        /// <summary>
        /// TaskHeadingId at Order 5 is what separates this message from the by-task variants.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public int TaskHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTaskRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same opening five parts as the by-task-heading request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool IncludeProjectAppointments;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int Count;

        /// <summary>
        /// A single TaskId here, against the TaskIds array of the by-tasks variant below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public int TaskId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTasksRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Third person-scoped variant, identical up to Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool IncludeProjectAppointments;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int Count;

        /// <summary>
        /// An int array at Order 5, which may be null or empty as sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public int[] TaskIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTaskHeadingRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project-scoped queries lead with ProjectId and have no include-project flag. Their
        /// window and Count therefore sit one Order earlier than in the person queries: StartTime
        /// at 1, EndTime at 2, Count at 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int Count;

        /// <summary>
        /// TaskHeadingId at Order 4, not 5 as in the person variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int TaskHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTaskRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same ProjectId-led layout as the by-task-heading request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int Count;

        /// <summary>
        /// TaskId at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int TaskId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTasksRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Third project variant, identical through Count.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int Count;

        /// <summary>
        /// TaskIds array at Order 4, which may be null or empty as sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int[] TaskIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTypeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project queries by type end with AppointmentType at Order 4, mirroring the contact
        /// by-type request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int Count;

        /// <summary>
        /// Enum at its zero value unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public ZenreTix.Services87.AppointmentType AppointmentType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProjectAppointmentsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Plain project query: id, window and Count, with nothing after Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTaskRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project-member queries use PersonId but omit IncludeProjectAppointments, so their layout
        /// matches the project queries rather than the person ones.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int Count;

        /// <summary>
        /// TaskId at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int TaskId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTypeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same PersonId-led, flag-free layout as the member by-task request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int Count;

        /// <summary>
        /// AppointmentType at Order 4, as in the other by-type requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public ZenreTix.Services87.AppointmentType AppointmentType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Plain member query ending at Count, Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRedLetterInformationListByDatesAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetRedLetterInformationListByDatesAndAssociateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Red-letter information uses the same StartDate, EndDate and AssociateId layout as the
        /// activity and day requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.DateTime StartDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime EndDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSuggestedAppointmentEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetSuggestedAppointmentEntity is keyed by SuggestedAppointmentEntityId.
        /// GetSuggestedAppointment below takes SuggestedAppointmentId, the name
        /// CreateDefaultAppointmentEntityFromSaleSuggestion also uses at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SuggestedAppointmentEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSuggestedAppointmentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole part, 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SuggestedAppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTaskListItemRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TaskListItemId is the only part of GetTaskListItem.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int TaskListItemId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskListItems", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTaskListItemsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// False when unset, so a sender that never assigns it sends the flag off.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool IncludeDeleted;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Move", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MoveRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Move places NewStartTime between the id and UpdateMode, so its UpdateMode sits at Order
        /// 2, as in AssignTo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// A DateTime that is DateTime.MinValue on a fresh instance.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime NewStartTime;

        /// <summary>
        /// Order 2, after the new start time.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public ZenreTix.Services87.RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Reject", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RejectRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Reject and RejectWithEmailConfirmation share the AppointmentId, RejectReason, UpdateMode
        /// sequence. RejectReason takes Order 1 here and pushes UpdateMode to 2, unlike the accept
        /// messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// String reason, null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string RejectReason;

        /// <summary>
        /// Mode at Order 2, after the reason.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public ZenreTix.Services87.RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RejectWithEmailConfirmation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RejectWithEmailConfirmationRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same three parts and Orders as Reject; only the wrapper name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string RejectReason;

        /// <summary>
        /// Order 2, matching Reject.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public ZenreTix.Services87.RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RequestForInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RequestForInfoRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// RequestForInfo begins with AssociateIdForNewContact at Order 0, like GenerateLead,
        /// followed by seven strings that are each null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AssociateIdForNewContact;

        /// <summary>
        /// Channel and Regarding at Orders 1 and 2 precede the contact and person fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Channel;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string Regarding;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string ContactName;

        /// <summary>
        /// PersonFirstname and PersonLastname at Orders 4 and 5 follow ContactName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string PersonFirstname;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public string PersonLastname;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=6)]
        public string EmailAddress;

        /// <summary>
        /// PhoneNumber closes the message at Order 7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=7)]
        public string PhoneNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Save", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Save sends the full AppointmentEntity first, followed by UpdateMode and the same three
        /// email parts that Delete uses at Orders 2 to 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.AppointmentEntity AppointmentEntity;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.RecurrenceUpdateMode UpdateMode;

        /// <summary>
        /// False on a fresh instance.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool SendEmailToParticipants;

        /// <summary>
        /// Same type as the Imap part below, distinguished only by element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public ZenreTix.Services87.EMailConnectionInfo SmtpEMailConnectionInfo;

        /// <summary>
        /// Last part at Order 4, null if unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public ZenreTix.Services87.EMailConnectionInfo ImapEMailConnectionInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSuggestedAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveSuggestedAppointmentEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The suggested entity is the only part and is null if unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.SuggestedAppointmentEntity SuggestedAppointmentEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTaskListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveTaskListItemRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The task list item travels whole as the only part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.TaskListItem TaskListItem;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActivityStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetActivityStatusRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An array of identifier strings paired with one ActivityStatus, so every identifier in
        /// the message is sent with the same status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string[] ActivityIdentifier;

        /// <summary>
        /// Enum holding its zero value unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.ActivityStatus ActivityStatus;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSeen", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetSeenRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SetSeen uses the accept layout, appointment id then UpdateMode.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleActivities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ToggleActivitiesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ToggleActivities names its string array ActivityIdentifier, in the singular, while
        /// ToggleAndSetActivities below names its array ActivityIdentifiers. Element names follow
        /// field names, so each message expects its own spelling.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string[] ActivityIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleActivity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ToggleActivityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Here ActivityIdentifier is a single string rather than an array, under the same element
        /// name the array uses in SetActivityStatus and ToggleActivities.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ActivityIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleAndSetActivities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ToggleAndSetActivitiesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Plural element name, and a string array that may be null or empty as sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string[] ActivityIdentifiers;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleAppointmentStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ToggleAppointmentStatusRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ToggleAppointmentStatus takes only the id, with no UpdateMode part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateDays", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ValidateDaysRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ValidateDays pairs the AppointmentEntity with a Dates array at Order 1, whereas
        /// CalculateDays sends the entity alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.AppointmentEntity AppointmentEntity;

        /// <summary>
        /// A DateTime array that may be null or empty as sent; how either case is handled rests
        /// with the receiving operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime[] Dates;
    }
}
