
/*
 * Declares the request messages for the appointment operations. Each class is wrapped: its fields
 * become child elements of one wrapper element named after the operation, written in ascending
 * Order. No member sets a Name, so each element takes its field's name, and renaming or reordering
 * a field changes what clients must send. Every class extends SoWcfAuthenticatedRequest and adds
 * only plain fields, with no logic. Many messages share a layout: an owner id, a StartTime/EndTime
 * window and a Count, then an optional filter.
 */
namespace ZenreTix.Services88.Wcf.WcfAppointmentService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcceptRejected", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class AcceptRejectedRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts AppointmentId first inside the AcceptRejected wrapper, before UpdateMode.
        /// As an int, it holds 0 when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Order 1, so it is serialized after AppointmentId. An enum field that is never assigned
        /// holds the value backed by zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignTo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class AssignToRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AssignTo repeats the AppointmentId-first, UpdateMode-last shape of AcceptRejected, with
        /// Participant placed between them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Order 1 puts Participant between AppointmentId and UpdateMode. Adding a member here
        /// means renumbering the Orders that follow it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public ParticipantInfo Participant;

        /// <summary>
        /// Order 2 makes UpdateMode the last element, matching its trailing place in
        /// AcceptRejected, Move and SetSeen.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CalculateDays", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CalculateDaysRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member, so Order 0 is its sole position. CreateAppointmentForUID
        /// and ValidateDays use the same AppointmentEntity field name and type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AppointmentEntity AppointmentEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanUpBookingDeleted", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CleanUpBookingDeletedRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int array, so it may be null or empty as well as hold ids. GetPublishedAppointments
        /// sends ids under the same AppointmentIds name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] AppointmentIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanUpRecurringBookingDeleted", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CleanUpRecurringBookingDeletedRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAppointmentForUID", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateAppointmentForUIDRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 writes the entity before UID, matching its first place in CalculateDays and
        /// ValidateDays.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AppointmentEntity AppointmentEntity;

        /// <summary>
        /// UID is a plain string, so it may be null or empty, and its declaration puts no limit on
        /// its format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string UID;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityByTypeAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityByTypeAndAssociateRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 writes Type before AssociateId. The element is named after the field, Type, not
        /// after its type, TaskType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TaskType Type;

        /// <summary>
        /// AssociateId follows Type at Order 1. The same field name recurs in the diary and
        /// information-list requests below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityFromProjectSuggestion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityFromProjectSuggestionRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Both suggestion-based create requests share one layout: SuggestedAppointmentId at Order
        /// 0, an owning record id at 1, CreateNow at 2 and OwnerId at 3. Here the owning id is
        /// ProjectId, and in the sale variant it is SaleId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SuggestedAppointmentId;

        /// <summary>
        /// ProjectId fills the slot that SaleId takes in
        /// CreateDefaultAppointmentEntityFromSaleSuggestionRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int ProjectId;

        /// <summary>
        /// A bool that is false when never assigned. It separates the two leading ids from OwnerId
        /// in the element order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public bool CreateNow;

        /// <summary>
        /// Last at Order 3. Like the other ids in this message, it is an int that holds 0 when
        /// never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int OwnerId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityFromSaleSuggestion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultAppointmentEntityFromSaleSuggestionRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same Order layout as the project suggestion request; only the name of the field at Order
        /// 1 differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SuggestedAppointmentId;

        /// <summary>
        /// SaleId at Order 1 takes the place of ProjectId. The same name appears alone in
        /// CreateDefaultReOpenAppointmentRequest and first in
        /// GetNextSuggestedAppointmentBySaleRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int SaleId;

        /// <summary>
        /// CreateNow keeps Order 2 in both suggestion requests, so either can be built with the
        /// same element sequence apart from the id name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public bool CreateNow;

        /// <summary>
        /// OwnerId stays last at Order 3, after the flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int OwnerId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultReOpenAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultReOpenAppointmentRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member; as an int, SaleId holds 0 when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRecurrenceByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultRecurrenceByDateRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member. As a DateTime it can never be null, and it holds DateTime.MinValue
        /// when never assigned. CreateDefaultRecurrenceRequest has no body members, so this date is
        /// all that sets the two messages apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.DateTime StartDate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRecurrence", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultRecurrenceRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateLead", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GenerateLeadRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GenerateLead carries twelve body members, Orders 0 to 11, in three groups. First come
        /// the associate for the new contact, the description and the relation; then the lead's
        /// contact and person details; then the creator's contact and names. Only this int and
        /// RelationId at Order 3 can't be null; the ten strings may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateIdForNewContact;

        /// <summary>
        /// Order 1, the first of the ten string members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string LeadDescription;

        /// <summary>
        /// Relation is a string at Order 2 and RelationId is an int at Order 3, so the pair is sent
        /// as text followed by a number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string Relation;

        /// <summary>
        /// The second and last int in the message; it holds 0 when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int RelationId;

        /// <summary>
        /// Orders 4 to 8 describe the lead as strings: contact, first name, last name, email and
        /// phone number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string LeadContact;

        /// <summary>
        /// First name at Order 5 comes before last name at 6. The creator's names use the same
        /// first-then-last order at 10 and 11.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public string LeadPersonFirstname;

        /// <summary>
        /// Order 6, directly after the first name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
        public string LeadPersonLastname;

        /// <summary>
        /// A plain string; nothing in its declaration limits its format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=7)]
        public string LeadPersonEmail;

        /// <summary>
        /// Order 8 closes the lead group, and like the other strings it may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=8)]
        public string LeadPhoneNumber;

        /// <summary>
        /// Orders 9 to 11 describe the creator. They mirror the lead's contact, first name and last
        /// name, but with no email or phone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=9)]
        public string CreatorsContact;

        /// <summary>
        /// Order 10, just before CreatorsLastname.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=10)]
        public string CreatorsFirstname;

        /// <summary>
        /// Order 11 is the highest Order in the message, so CreatorsLastname is the final element
        /// inside the GenerateLead wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=11)]
        public string CreatorsLastname;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivityInformationListByDatesAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetActivityInformationListByDatesAndAssociateRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// StartDate, EndDate, then AssociateId: the same three fields at the same Orders as the
        /// day-information and red-letter requests. Both dates are DateTime values, so neither can
        /// be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.DateTime StartDate;

        /// <summary>
        /// EndDate is at Order 1. Nothing in this class rejects an EndDate earlier than StartDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime EndDate;

        /// <summary>
        /// AssociateId comes last here, whereas GetAssociateDiary sends it first, before its time
        /// window.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAlarms", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAlarmsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Two bool flags at Orders 0 and 1, both false when never assigned, followed by an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool IncludeInvitations;

        /// <summary>
        /// Order 1, independent of IncludeInvitations, so all four true/false combinations of the
        /// two flags can be sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool IncludeAllAppointments;

        /// <summary>
        /// The last element, at Order 2. As a plain int, its declaration does not exclude zero or
        /// negative values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int DefaultAlarmLeadTimeInMinutes;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentHaveParticipantsWithEmail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAppointmentHaveParticipantsWithEmailRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member: one appointment id, which holds 0 when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentRecords", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAppointmentRecordsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Two ints, MotherId at Order 0 and RecurrenceRuleId at Order 1, each holding 0 when never
        /// assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int MotherId;

        /// <summary>
        /// Order 1, after MotherId. The two ids are separate fields, and this class does not check
        /// that they belong together.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int RecurrenceRuleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAppointmentsByTaskHeadingRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member. The same TaskHeadingId name closes the contact, person, project
        /// and project-member ByTaskHeading requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int TaskHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociateDiary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAssociateDiaryRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The diary layout is id, StartTime, EndTime, Count. The contact, project and
        /// project-member appointment requests reuse it with their own id first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateId;

        /// <summary>
        /// StartTime and EndTime are DateTime values, so neither can be null; an unassigned one
        /// holds DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// Nothing here requires EndTime to fall after StartTime.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count is an int at Order 3, after the window, and holds 0 when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociatesDiary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAssociatesDiaryRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The plural form: an AssociateIds array replaces the single id, and there is no Count, so
        /// the message ends with the time window.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] AssociateIds;

        /// <summary>
        /// Order 1, directly after the id array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// Order 2 and last; unlike GetAssociateDiary, no Count follows EndTime.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCanInsertForAssociates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetCanInsertForAssociatesRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, an int array that may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] AssociateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetContactAppointmentsByTaskHeadingRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The contact requests come in five forms that share ContactId, StartTime, EndTime and
        /// Count at Orders 0 to 3. The ByTaskHeading, ByTask, ByTasks and ByType forms add one
        /// filter at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;

        /// <summary>
        /// Order 1; the window fields keep the same Orders across all five contact forms.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order 2, before Count.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Order 3, directly before the TaskHeadingId filter.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;

        /// <summary>
        /// The Order 4 filter: a single task heading id, which holds 0 when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int TaskHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetContactAppointmentsByTaskRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same layout as the ByTaskHeading contact request; only the element at Order 4 changes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;

        /// <summary>
        /// A single TaskId as the Order 4 filter, where the ByTasks form below takes an array
        /// instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int TaskId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetContactAppointmentsByTasksRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0 to 3 are identical to the ByTask contact request, with ContactId first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;

        /// <summary>
        /// An int array in place of ByTask's single TaskId, so the filter may be null or empty as
        /// well as hold several ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int[] TaskIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetContactAppointmentsByTypeRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Keeps the shared first four members and filters on an AppointmentType at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;

        /// <summary>
        /// Order 4; the element takes the field's name, which here matches its type's name,
        /// AppointmentType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public AppointmentType AppointmentType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetContactAppointmentsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The unfiltered contact form: only the four shared members at Orders 0 to 3, with nothing
        /// at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count is the last element here, since this form has no filter.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDayInformationListByDatesAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetDayInformationListByDatesAndAssociateRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same members and Orders as the activity and red-letter requests: StartDate, EndDate,
        /// AssociateId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.DateTime StartDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime EndDate;

        /// <summary>
        /// Order 2, after both dates.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDiaryByGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetDiaryByGroupRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Starts with two ints, GroupId then GroupType, before the StartTime, EndTime and Count
        /// shared with the other diary requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int GroupId;

        /// <summary>
        /// GroupType is a plain int, not an enum, so its declaration does not restrict it to named
        /// values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int GroupType;

        /// <summary>
        /// StartTime moves to Order 2 here because two ids come before it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public System.DateTime EndTime;

        /// <summary>
        /// Order 4 and last; Count again closes the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPublishedAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetMyPublishedAppointmentsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMySyncAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetMySyncAppointmentsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only a time window, StartTime then EndTime. Unlike the other windowed requests, no id is
        /// sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.DateTime StartTime;

        /// <summary>
        /// Order 1 and last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime EndTime;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSuggestedAppointmentBySale", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetNextSuggestedAppointmentBySaleRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SaleId first, then CurrentAppointmentId, then the SkipCompleteCheck flag. All three are
        /// value fields whose unassigned values are 0, 0 and false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SaleId;

        /// <summary>
        /// Order 1; an int that holds 0 when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int CurrentAppointmentId;

        /// <summary>
        /// A bool that is false when never assigned; it is the last element, at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public bool SkipCompleteCheck;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTaskHeadingRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The person requests add IncludeProjectAppointments at Order 1. That pushes StartTime,
        /// EndTime and Count to Orders 2 to 4 and the filter to Order 5. The project-member
        /// requests below lack this flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;

        /// <summary>
        /// A bool that is false when never assigned. The same flag sits at Order 1 in the ByTask
        /// and ByTasks person requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool IncludeProjectAppointments;

        /// <summary>
        /// Order 2 here, not 1, because of the flag before it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count is at Order 4, one later than in the contact and project requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int Count;

        /// <summary>
        /// The TaskHeadingId filter is last, at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public int TaskHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTaskRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Matches the ByTaskHeading person request up to Order 4; only the Order 5 filter differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;

        /// <summary>
        /// Order 1 flag, false unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool IncludeProjectAppointments;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int Count;

        /// <summary>
        /// A single TaskId at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public int TaskId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetPersonAppointmentsByTasksRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same Orders 0 to 4 as the other person requests, with a TaskIds array at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool IncludeProjectAppointments;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int Count;

        /// <summary>
        /// The array filter may be null or empty; it is the sixth and last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public int[] TaskIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTaskHeadingRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The project requests follow the contact layout exactly, with ProjectId in place of
        /// ContactId at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order 3, as in the contact requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;

        /// <summary>
        /// The Order 4 filter: a task heading id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int TaskHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTaskRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProjectId first; Orders 1 to 3 hold the shared window and Count.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;

        /// <summary>
        /// A single TaskId at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int TaskId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTasksRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same project layout, with an array filter in place of the single TaskId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;

        /// <summary>
        /// May be null or empty, like every int array in these messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int[] TaskIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProjectAppointmentsByTypeRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProjectId, the window and Count, then an AppointmentType filter.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;

        /// <summary>
        /// The Order 4 enum filter; when never assigned, it holds the AppointmentType value backed
        /// by zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public AppointmentType AppointmentType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProjectAppointmentsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The unfiltered project request: ProjectId and the three shared members, with nothing at
        /// Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count is the last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTaskHeadingRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The project-member requests are keyed by PersonId but have no IncludeProjectAppointments
        /// flag. So StartTime is at Order 1 and the filter at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;

        /// <summary>
        /// Order 1 here versus Order 2 in GetPersonAppointmentsByTaskHeadingRequest. The two
        /// messages send different element sequences despite the shared PersonId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;

        /// <summary>
        /// TaskHeadingId at Order 4, one earlier than in the person request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int TaskHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTaskRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId first, then the shared window and Count, then a single TaskId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;

        /// <summary>
        /// Order 4, where the person ByTask request uses Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int TaskId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTasksRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The array variant of the project-member ByTask request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;

        /// <summary>
        /// TaskIds at Order 4: an int array that may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int[] TaskIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsByTypeRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId, the window and Count, then an AppointmentType filter at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;

        /// <summary>
        /// The enum filter is the last element; when never assigned, it holds the AppointmentType
        /// value backed by zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public AppointmentType AppointmentType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProjectMemberAppointmentsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The unfiltered project-member request. With no flag or filter, its four members match
        /// GetContactAppointments apart from the id's name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Order 3 and last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetPublishedAppointmentRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single-id form; GetPublishedAppointments below takes an AppointmentIds array
        /// instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetPublishedAppointmentsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int array that may be null or empty; CleanUpBookingDeleted uses the same field name
        /// and type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] AppointmentIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetPublishedProjectAppointmentsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, a project id that holds 0 when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRedLetterInformationListByDatesAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetRedLetterInformationListByDatesAndAssociateRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The third request with the StartDate, EndDate, AssociateId layout. The dates here end in
        /// Date, while the diary requests use StartTime and EndTime.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.DateTime StartDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime EndDate;

        /// <summary>
        /// AssociateId at Order 2, after both dates.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSuggestedAppointmentEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member. Its name is SuggestedAppointmentEntityId, while
        /// GetSuggestedAppointment below and the create-from-suggestion requests use
        /// SuggestedAppointmentId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SuggestedAppointmentEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSuggestedAppointmentRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member; it has the same name as the Order 0 field of both
        /// create-from-suggestion requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SuggestedAppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTaskListItemRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member: one task list item id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int TaskListItemId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskListItems", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTaskListItemsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A bool that is false when never assigned; the message has no other body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool IncludeDeleted;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Move", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class MoveRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AppointmentId, a DateTime, then UpdateMode: the id-first, mode-last shape also used by
        /// AcceptRejected, AssignTo and SetSeen.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Only a start time is sent; the message has no end time field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime NewStartTime;

        /// <summary>
        /// UpdateMode is last at Order 2, as in AssignTo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RequestForInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class RequestForInfoRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Eight members: the associate id for the new contact, then seven strings. It opens like
        /// GenerateLead with AssociateIdForNewContact at Order 0. Its later fields use different
        /// names, such as ContactName and EmailAddress rather than LeadContact and LeadPersonEmail.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateIdForNewContact;

        /// <summary>
        /// Channel and Regarding are strings at Orders 1 and 2, and either may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Channel;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string Regarding;

        /// <summary>
        /// Orders 3 to 7 carry the contact name, the person's first and last name, the email
        /// address and the phone number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string ContactName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string PersonFirstname;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public string PersonLastname;

        /// <summary>
        /// A plain string; its declaration enforces no format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
        public string EmailAddress;

        /// <summary>
        /// Order 7 and last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=7)]
        public string PhoneNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSeen", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetSeenRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same two members at the same Orders as AcceptRejectedRequest: AppointmentId, then
        /// UpdateMode.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AppointmentId;

        /// <summary>
        /// Order 1 and last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public RecurrenceUpdateMode UpdateMode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class UpdateAppointmentRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Six members, all value types, so none can be null: Id, StartTime and EndTime, then
        /// Status, Type and AssociateId as ints. Unlike the other messages here, the appointment id
        /// is named Id rather than AppointmentId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Id;

        /// <summary>
        /// StartTime at Order 1; it holds DateTime.MinValue when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// Order 2; nothing here requires EndTime to fall after StartTime.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Status is a plain int rather than an enum, so its allowed values are not stated in the
        /// declaration.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Status;

        /// <summary>
        /// Type is also a plain int here, unlike the TaskType field in
        /// CreateDefaultAppointmentEntityByTypeAndAssociate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int Type;

        /// <summary>
        /// AssociateId is last, at Order 5, and holds 0 when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateDays", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ValidateDaysRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0: the same AppointmentEntity member as CalculateDays, followed here by an array
        /// of dates.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AppointmentEntity AppointmentEntity;

        /// <summary>
        /// A DateTime array: the array itself may be null or empty, but none of its elements can be
        /// null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime[] Dates;
    }
}
