/*
 * Defines the request messages for a set of appointment, task-list and activity operations. Each
 * message is a wrapped message contract: its body members are serialized inside one element named
 * by WrapperName, in a namespace that every class here shares. Each class derives from
 * SoWcfAuthenticatedRequest and has three constructors. One is empty, one takes only the
 * credentials and time-zone headers and passes them to the base class, and one also assigns every
 * body field. None of the constructors checks, copies or normalises what it receives, so values
 * reach the wire exactly as the caller set them.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfAppointmentService
{
    /// <summary>
    /// IsWrapped = true puts the body members inside a SaveTaskListItem element in the shared
    /// namespace. Renaming the wrapper or changing that namespace changes the XML the other side
    /// must match.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveTaskListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveTaskListItemRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No Name is given on any body member in this file, so the field name itself becomes the
        /// XML element name. Renaming a field such as TaskListItem therefore changes the message
        /// format, not just the C# code. Order 0 places it first in the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public TaskListItem TaskListItem;

        /// <summary>
        /// Sets no headers and no body members, so every field keeps its language default (null,
        /// zero, false or the zero enum value) until assigned. Without the header constructor the
        /// base class gets no credentials or time zone from here.
        /// </summary>
        public SaveTaskListItemRequest()
        {
        }

        /// <summary>
        /// Passes the two headers straight to the base constructor and leaves TaskListItem null. It
        /// can be filled in later, because the field is public.
        /// </summary>
        public SaveTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Same header handling as the two-argument form, then stores the item reference as given.
        /// A null item is accepted here and is sent as null.
        /// </summary>
        public SaveTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TaskListItem taskListItem) :
            base(soCredentials, timeZone)
        {
            this.TaskListItem = taskListItem;
        }
    }
    /// <summary>
    /// Wraps a single integer in a GetAppointment element. The fields are plain public members, so
    /// callers may also build the message with the empty constructor and set AppointmentId
    /// afterwards.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetAppointment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAppointmentRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// An int cannot be null, so if this is never assigned the message carries 0, not an absent
        /// value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AppointmentId;

        public GetAppointmentRequest()
        {
        }

        public GetAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The id is stored unchanged, so negative or zero ids are not rejected at this point.
        /// </summary>
        public GetAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId) :
            base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
        }
    }
    /// <summary>
    /// Has the same shape as GetAppointmentRequest, one int at Order 0. The two messages differ on
    /// the wire only by the wrapper element name, ToggleAppointmentStatus.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "ToggleAppointmentStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleAppointmentStatusRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Defaults to 0 when set through either of the shorter constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AppointmentId;

        public ToggleAppointmentStatusRequest()
        {
        }

        public ToggleAppointmentStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public ToggleAppointmentStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId) :
            base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
        }
    }
    /// <summary>
    /// Carries one activity identifier as a string rather than an int id, in a ToggleActivity
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "ToggleActivity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleActivityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The element name is the singular ActivityIdentifier. ToggleActivitiesRequest uses the
        /// same name for an array, so the two bodies differ by type, not by element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string ActivityIdentifier;

        public ToggleActivityRequest()
        {
        }

        public ToggleActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public ToggleActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string activityIdentifier) :
            base(soCredentials, timeZone)
        {
            // A null or empty string is stored as given. Nothing here checks the identifier's
            // format.
            this.ActivityIdentifier = activityIdentifier;
        }
    }
    /// <summary>
    /// The array counterpart of ToggleActivityRequest, wrapped as ToggleActivities.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "ToggleActivities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleActivitiesRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The field is singular in name but holds an array. Because the field name is the element
        /// name, renaming it to a plural would change the message format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] ActivityIdentifier;

        public ToggleActivitiesRequest()
        {
        }

        public ToggleActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public ToggleActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] activityIdentifier) :
            base(soCredentials, timeZone)
        {
            // Assigning an array copies only the reference. Changes the caller makes to the array
            // before the message is serialized will show up in what is sent.
            this.ActivityIdentifier = activityIdentifier;
        }
    }
    /// <summary>
    /// Pairs a list of activity identifiers with one status value. The status applies to the whole
    /// list, since there is one ActivityStatus field for all entries.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetActivityStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetActivityStatusRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Element order is fixed by Order: the identifiers come first (0), then the status (1).
        /// Swapping the Order numbers reorders the XML elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] ActivityIdentifier;

        /// <summary>
        /// If never set, this enum field holds its zero value and is sent with that value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public ActivityStatus ActivityStatus;

        public SetActivityStatusRequest()
        {
        }

        public SetActivityStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both values are stored as given. An empty array yields a message that names no
        /// activities, and a null array stays null.
        /// </summary>
        public SetActivityStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] activityIdentifier, ActivityStatus activityStatus) :
            base(soCredentials, timeZone)
        {
            this.ActivityIdentifier = activityIdentifier;
            this.ActivityStatus = activityStatus;
        }
    }
    /// <summary>
    /// Unlike the two previous array messages, this one names its field in the plural, so its body
    /// element is ActivityIdentifiers.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "ToggleAndSetActivities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleAndSetActivitiesRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Keep the exact spelling, including the trailing s. It is the XML element name for this
        /// operation only.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] ActivityIdentifiers;

        public ToggleAndSetActivitiesRequest()
        {
        }

        public ToggleAndSetActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public ToggleAndSetActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] activityIdentifiers) :
            base(soCredentials, timeZone)
        {
            this.ActivityIdentifiers = activityIdentifiers;
        }
    }
    /// <summary>
    /// Requests one entity by an integer id at Order 0, wrapped as GetAppointmentEntity.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The field name AppointmentEntityId is the element name here, unlike the AppointmentId
        /// used by GetAppointmentRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AppointmentEntityId;

        public GetAppointmentEntityRequest()
        {
        }

        public GetAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentEntityId) :
            base(soCredentials, timeZone)
        {
            this.AppointmentEntityId = appointmentEntityId;
        }
    }
    /// <summary>
    /// The only body member here is a TaskType value, with no id.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultAppointmentEntityByType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultAppointmentEntityByTypeRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// An unassigned Type is sent as the zero value of TaskType, not as an absent element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public TaskType Type;

        public CreateDefaultAppointmentEntityByTypeRequest()
        {
        }

        public CreateDefaultAppointmentEntityByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public CreateDefaultAppointmentEntityByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TaskType type) :
            base(soCredentials, timeZone)
        {
            this.Type = type;
        }
    }
    /// <summary>
    /// Carries an appointment id and a recurrence update mode, in that order.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "Accept", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AcceptRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AppointmentId;

        /// <summary>
        /// The same RecurrenceUpdateMode field, again at Order 1 after the id, appears in
        /// AcceptWithEmailConfirmationRequest, CreateAndAcceptRequest and
        /// CreateAndAcceptWithEmailConfirmationRequest. RejectRequest and
        /// RejectWithEmailConfirmationRequest also carry it, but at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public RecurrenceUpdateMode UpdateMode;

        public AcceptRequest()
        {
        }

        public AcceptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public AcceptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId, RecurrenceUpdateMode updateMode) :
            base(soCredentials, timeZone)
        {
            // Both fields are assigned independently. Nothing links the update mode to whether the
            // appointment id is valid.
            this.AppointmentId = appointmentId;
            this.UpdateMode = updateMode;
        }
    }
    /// <summary>
    /// Identifies its target by EmailItemId rather than by an appointment id. The second member is
    /// the same update mode as in AcceptRequest.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateAndAccept", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateAndAcceptRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// An email item id, not an appointment id. A value of 0 is what is sent if the field is
        /// left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int EmailItemId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public RecurrenceUpdateMode UpdateMode;

        public CreateAndAcceptRequest()
        {
        }

        public CreateAndAcceptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public CreateAndAcceptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int emailItemId, RecurrenceUpdateMode updateMode) :
            base(soCredentials, timeZone)
        {
            this.EmailItemId = emailItemId;
            this.UpdateMode = updateMode;
        }
    }
    /// <summary>
    /// Has the same members and order as AcceptRequest. Only the wrapper name
    /// AcceptWithEmailConfirmation differs, so the two are distinguished on the wire by that
    /// element alone.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "AcceptWithEmailConfirmation", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AcceptWithEmailConfirmationRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AppointmentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public RecurrenceUpdateMode UpdateMode;

        public AcceptWithEmailConfirmationRequest()
        {
        }

        public AcceptWithEmailConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public AcceptWithEmailConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId, RecurrenceUpdateMode updateMode) :
            base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
            this.UpdateMode = updateMode;
        }
    }
    /// <summary>
    /// Has the same members and order as CreateAndAcceptRequest, under the wrapper
    /// CreateAndAcceptWithEmailConfirmation.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateAndAcceptWithEmailConfirmation", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateAndAcceptWithEmailConfirmationRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int EmailItemId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public RecurrenceUpdateMode UpdateMode;

        public CreateAndAcceptWithEmailConfirmationRequest()
        {
        }

        public CreateAndAcceptWithEmailConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public CreateAndAcceptWithEmailConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int emailItemId, RecurrenceUpdateMode updateMode) :
            base(soCredentials, timeZone)
        {
            // Fields are stored exactly as passed. As elsewhere in this file, the constructor
            // performs no validation.
            this.EmailItemId = emailItemId;
            this.UpdateMode = updateMode;
        }
    }
    /// <summary>
    /// Extends the accept shape with a free-text reason placed between the id and the update mode.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "Reject", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RejectRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AppointmentId;

        /// <summary>
        /// The reason is at Order 1, so the element sequence is AppointmentId, RejectReason,
        /// UpdateMode. A null reason stays null, and an empty one stays empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string RejectReason;

        /// <summary>
        /// The update mode moves to Order 2 here, one position later than in the accept messages,
        /// because the reason comes before it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public RecurrenceUpdateMode UpdateMode;

        public RejectRequest()
        {
        }

        public RejectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public RejectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode) :
            base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
            this.RejectReason = rejectReason;
            this.UpdateMode = updateMode;
        }
    }
    /// <summary>
    /// Has the same three members and order as RejectRequest, under the wrapper
    /// RejectWithEmailConfirmation.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "RejectWithEmailConfirmation", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RejectWithEmailConfirmationRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AppointmentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string RejectReason;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public RecurrenceUpdateMode UpdateMode;

        public RejectWithEmailConfirmationRequest()
        {
        }

        public RejectWithEmailConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public RejectWithEmailConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode) :
            base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
            this.RejectReason = rejectReason;
            this.UpdateMode = updateMode;
        }
    }
    /// <summary>
    /// Takes an email item id and a reason but has no update-mode field. Nothing here chooses how
    /// recurring items are handled.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeclineInvitationFromEmailItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeclineInvitationFromEmailItemRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int EmailItemId;

        /// <summary>
        /// The reason sits at Order 1, directly after the email item id, since this message has no
        /// third member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string RejectReason;

        public DeclineInvitationFromEmailItemRequest()
        {
        }

        public DeclineInvitationFromEmailItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public DeclineInvitationFromEmailItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int emailItemId, string rejectReason) :
            base(soCredentials, timeZone)
        {
            this.EmailItemId = emailItemId;
            this.RejectReason = rejectReason;
        }
    }
    /// <summary>
    /// Sends one int, named MotherAppointmentId, in a GetOrganizerName wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetOrganizerName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetOrganizerNameRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The element name is MotherAppointmentId, so a sender that uses AppointmentId would not
        /// fill this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int MotherAppointmentId;

        public GetOrganizerNameRequest()
        {
        }

        public GetOrganizerNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetOrganizerNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int motherAppointmentId) :
            base(soCredentials, timeZone)
        {
            this.MotherAppointmentId = motherAppointmentId;
        }
    }
    /// <summary>
    /// The largest message in the file has five body members, in this order: entity, update mode,
    /// email flag, SMTP connection info, IMAP connection info.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "Save", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Holds a reference to the whole entity rather than an id. The entity is serialized as
        /// part of this message body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public AppointmentEntity AppointmentEntity;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public RecurrenceUpdateMode UpdateMode;

        /// <summary>
        /// A bool defaults to false, so a message built with a shorter constructor has this flag
        /// set to false unless it is assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public bool SendEmailToParticipants;

        /// <summary>
        /// The two connection-info members share the type EMailConnectionInfo. Only their field
        /// names, which are also their element names, and their Order values (3 and 4) tell them
        /// apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public EMailConnectionInfo SmtpEMailConnectionInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public EMailConnectionInfo ImapEMailConnectionInfo;

        public SaveRequest()
        {
        }

        public SaveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// All five body values are assigned in Order sequence. Either connection-info argument may
        /// be null, and it is stored as null.
        /// </summary>
        public SaveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AppointmentEntity appointmentEntity, RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo) :
            base(soCredentials, timeZone)
        {
            this.AppointmentEntity = appointmentEntity;
            this.UpdateMode = updateMode;
            this.SendEmailToParticipants = sendEmailToParticipants;
            this.SmtpEMailConnectionInfo = smtpEMailConnectionInfo;
            this.ImapEMailConnectionInfo = imapEMailConnectionInfo;
        }
    }
    /// <summary>
    /// Shares the five-member layout of SaveRequest, except that the first member is an int
    /// AppointmentId instead of a full entity.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "Delete", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AppointmentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public RecurrenceUpdateMode UpdateMode;

        /// <summary>
        /// Defaults to false, the same as the flag in SaveRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public bool SendEmailToParticipants;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public EMailConnectionInfo SmtpEMailConnectionInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public EMailConnectionInfo ImapEMailConnectionInfo;

        public DeleteRequest()
        {
        }

        public DeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores every argument unchanged. The id is not range-checked, and the connection-info
        /// objects are kept by reference, not copied.
        /// </summary>
        public DeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId, RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo) :
            base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
            this.UpdateMode = updateMode;
            this.SendEmailToParticipants = sendEmailToParticipants;
            this.SmtpEMailConnectionInfo = smtpEMailConnectionInfo;
            this.ImapEMailConnectionInfo = imapEMailConnectionInfo;
        }

    }
}
