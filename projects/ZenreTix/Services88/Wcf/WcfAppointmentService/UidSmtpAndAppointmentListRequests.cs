/*
 * Defines WCF message contracts for the requests of an appointment service. Each one is a wrapped
 * SOAP body whose wrapper element name and namespace come from its MessageContract attribute.
 * Every class derives from SoWcfAuthenticatedRequest and adds body fields, and WCF serializes
 * those fields in the sequence set by each MessageBodyMember Order. Each class has three
 * constructors: a parameterless one for the serializer, one that forwards the credentials and time
 * zone headers to the base, and one that also fills every body field. None of the classes holds
 * logic; values pass from the caller into public fields, and any field left unset keeps its CLR
 * default.
 */
using System;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    /// <summary>
    /// Wraps the body in an element named GetAppointmentFromUID in the Services88 namespace. The
    /// wire format takes its name from WrapperName, not from the class name, so renaming the class
    /// leaves the message unchanged, while editing WrapperName or WrapperNamespace changes what the
    /// other side receives.
    /// </summary>
    [MessageContract(WrapperName="GetAppointmentFromUID", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAppointmentFromUIDRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// UID is the only body member, at Order 0. No constructor checks it, so a null or empty
        /// UID is passed on exactly as given.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string UID;
        
        /// <summary>
        /// The parameterless constructor lets the serializer create the instance before it fills
        /// the fields, and UID stays null until then.
        /// </summary>
        public GetAppointmentFromUIDRequest() {
        }
        
        /// <summary>
        /// Passes only the two headers to the base constructor, so UID stays null unless the caller
        /// sets it before sending.
        /// </summary>
        public GetAppointmentFromUIDRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Runs the base constructor with the headers first, then stores uID.
        /// </summary>
        public GetAppointmentFromUIDRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string uID) : 
                base(soCredentials, timeZone) {
            this.UID = uID;
        }
    }
    
    /// <summary>
    /// Carries two int body members, and their Order values put ProjectId before
    /// SuggestedAppointmentId inside the CanAssignToProjectMember wrapper.
    /// </summary>
    [MessageContract(WrapperName="CanAssignToProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CanAssignToProjectMemberRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;
        
        /// <summary>
        /// Swapping the Order values on these two fields would swap their element order on the wire
        /// while leaving the C# code unchanged.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int SuggestedAppointmentId;
        
        public CanAssignToProjectMemberRequest() {
        }
        
        /// <summary>
        /// With this overload both ints stay 0. A request built this way sends ProjectId 0 and
        /// SuggestedAppointmentId 0 unless the caller assigns them.
        /// </summary>
        public CanAssignToProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public CanAssignToProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, int suggestedAppointmentId) : 
                base(soCredentials, timeZone) {
            this.ProjectId = projectId;
            this.SuggestedAppointmentId = suggestedAppointmentId;
        }
    }
    
    /// <summary>
    /// Holds an int id and a bool flag, at Orders 0 and 1 of the GetUIDFromAppointmentId wrapper.
    /// </summary>
    [MessageContract(WrapperName="GetUIDFromAppointmentId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUIDFromAppointmentIdRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AppointmentId;
        
        /// <summary>
        /// UseMotherId is false unless it is set through the full constructor or assigned directly.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool UseMotherId;
        
        public GetUIDFromAppointmentIdRequest() {
        }
        
        public GetUIDFromAppointmentIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies both arguments in the same sequence as their Order values, after the base has
        /// taken the headers.
        /// </summary>
        public GetUIDFromAppointmentIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId, bool useMotherId) : 
                base(soCredentials, timeZone) {
            this.AppointmentId = appointmentId;
            this.UseMotherId = useMotherId;
        }
    }
    
    /// <summary>
    /// The wrapper element is named UpdateAppointmentFromIcsResponse even though the class name
    /// ends in Request. WCF uses WrapperName, so the Request suffix exists only in C#.
    /// </summary>
    [MessageContract(WrapperName="UpdateAppointmentFromIcsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class UpdateAppointmentFromIcsResponseRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The email address is a plain string at Order 0, and nothing here checks its format or
        /// whether it is null.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string EmailAddress;
        
        /// <summary>
        /// WCF's default serializer writes a byte array as base64 text. The constructor stores the
        /// array reference rather than a copy, so changing its contents before the message is sent
        /// changes what goes out.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public byte[] IcsData;
        
        public UpdateAppointmentFromIcsResponseRequest() {
        }
        
        public UpdateAppointmentFromIcsResponseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public UpdateAppointmentFromIcsResponseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string emailAddress, byte[] icsData) : 
                base(soCredentials, timeZone) {
            this.EmailAddress = emailAddress;
            this.IcsData = icsData;
        }
    }
    
    /// <summary>
    /// Carries one whole AppointmentEntity, and how that object's members appear inside the wrapper
    /// depends on AppointmentEntity's own contract.
    /// </summary>
    [MessageContract(WrapperName="ValidateAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ValidateAppointmentEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The field shares its name with its type, which C# allows. Because the element name
        /// defaults to the member name, the body element is AppointmentEntity.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AppointmentEntity AppointmentEntity;
        
        public ValidateAppointmentEntityRequest() {
        }
        
        public ValidateAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public ValidateAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AppointmentEntity appointmentEntity) : 
                base(soCredentials, timeZone) {
            this.AppointmentEntity = appointmentEntity;
        }
    }
    
    /// <summary>
    /// Same shape as the validation request, but the field is named Appointment, so the body
    /// element is Appointment rather than AppointmentEntity.
    /// </summary>
    [MessageContract(WrapperName="WillSendEmail", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class WillSendEmailRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AppointmentEntity Appointment;
        
        public WillSendEmailRequest() {
        }
        
        public WillSendEmailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public WillSendEmailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AppointmentEntity appointment) : 
                base(soCredentials, timeZone) {
            // Stores the entity reference as given, and a null entity is not rejected.
            this.Appointment = appointment;
        }
    }
    
    /// <summary>
    /// Holds three body members in fixed order: the appointment id, a recurrence update mode and
    /// the SMTP connection info.
    /// </summary>
    [MessageContract(WrapperName="AcceptWithSmtpEmailConfirmation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AcceptWithSmtpEmailConfirmationRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AppointmentId;
        
        /// <summary>
        /// With the shorter overloads this enum keeps its zero value, whatever member that is.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public RecurrenceUpdateMode UpdateMode;
        
        /// <summary>
        /// The SMTP connection info is a reference and stays null unless it is supplied.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public EMailConnectionInfo SmtpEMailConnectionInfo;
        
        public AcceptWithSmtpEmailConfirmationRequest() {
        }
        
        public AcceptWithSmtpEmailConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Parameter order matches Order 0 to 2, which keeps the constructor and the wire sequence
        /// easy to compare.
        /// </summary>
        public AcceptWithSmtpEmailConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId, RecurrenceUpdateMode updateMode, EMailConnectionInfo smtpEMailConnectionInfo) : 
                base(soCredentials, timeZone) {
            this.AppointmentId = appointmentId;
            this.UpdateMode = updateMode;
            this.SmtpEMailConnectionInfo = smtpEMailConnectionInfo;
        }
    }
    
    /// <summary>
    /// Adds RejectReason at Order 1, so the members it shares with the accept request sit one
    /// position later. UpdateMode is at Order 2 here against 1 there, and SmtpEMailConnectionInfo
    /// is at 3 against 2.
    /// </summary>
    [MessageContract(WrapperName="RejectWithSmtpEmailConfirmation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class RejectWithSmtpEmailConfirmationRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AppointmentId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string RejectReason;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public RecurrenceUpdateMode UpdateMode;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public EMailConnectionInfo SmtpEMailConnectionInfo;
        
        public RejectWithSmtpEmailConfirmationRequest() {
        }
        
        public RejectWithSmtpEmailConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns all four body fields after the base constructor has taken the two headers.
        /// </summary>
        public RejectWithSmtpEmailConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode, EMailConnectionInfo smtpEMailConnectionInfo) : 
                base(soCredentials, timeZone) {
            this.AppointmentId = appointmentId;
            this.RejectReason = rejectReason;
            this.UpdateMode = updateMode;
            this.SmtpEMailConnectionInfo = smtpEMailConnectionInfo;
        }
    }
    
    /// <summary>
    /// Requests appointments for a list of ids sent as one array member.
    /// </summary>
    [MessageContract(WrapperName="GetAppointmentList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAppointmentListRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Null and an empty array are different values and both pass through as given. Duplicate
        /// ids are not removed here.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] AppointmentIds;
        
        public GetAppointmentListRequest() {
        }
        
        public GetAppointmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetAppointmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] appointmentIds) : 
                base(soCredentials, timeZone) {
            // Stores the caller's array by reference, so later edits to that array before sending
            // change the request.
            this.AppointmentIds = appointmentIds;
        }
    }
    
    /// <summary>
    /// Sends a time range and a count at Orders 0 to 2. No constructor checks that StartTime
    /// precedes EndTime or that Count is positive.
    /// </summary>
    [MessageContract(WrapperName="GetMyAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMyAppointmentsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// If this field is never set it holds DateTime.MinValue, the default for DateTime.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.DateTime StartTime;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime EndTime;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int Count;
        
        public GetMyAppointmentsRequest() {
        }
        
        public GetMyAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetMyAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startTime, System.DateTime endTime, int count) : 
                base(soCredentials, timeZone) {
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// Puts PersonId and IncludeProjectAppointments ahead of the range, so StartTime, EndTime and
    /// Count move to Orders 2 to 4, compared with 0 to 2 in GetMyAppointmentsRequest.
    /// </summary>
    [MessageContract(WrapperName="GetPersonAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonAppointmentsRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool IncludeProjectAppointments;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime StartTime;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public System.DateTime EndTime;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int Count;
        
        public GetPersonAppointmentsRequest() {
        }
        
        public GetPersonAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Parameter order follows the Order values 0 to 4, so arguments map one-to-one onto body
        /// elements.
        /// </summary>
        public GetPersonAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.IncludeProjectAppointments = includeProjectAppointments;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// Same field layout as GetMyAppointmentsRequest. On the wire the two differ only by wrapper
    /// name, so the WrapperName is what tells them apart.
    /// </summary>
    [MessageContract(WrapperName="GetMyDiary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMyDiaryRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.DateTime StartTime;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime EndTime;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int Count;
        
        public GetMyDiaryRequest() {
        }
        
        public GetMyDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetMyDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startTime, System.DateTime endTime, int count) : 
                base(soCredentials, timeZone) {
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// Carries only a Count. A request built with the two-header overload sends Count 0 unless it
    /// is assigned.
    /// </summary>
    [MessageContract(WrapperName="GetMyTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMyTasksRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Count;
        
        public GetMyTasksRequest() {
        }
        
        public GetMyTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetMyTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int count) : 
                base(soCredentials, timeZone) {
            this.Count = count;
        }
    }
    
    /// <summary>
    /// Lays out PersonId, then the range, then Count at Orders 0 to 3. Unlike
    /// GetPersonAppointmentsRequest, it has no project flag.
    /// </summary>
    [MessageContract(WrapperName="GetPersonDiary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonDiaryRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public System.DateTime StartTime;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime EndTime;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int Count;
        
        public GetPersonDiaryRequest() {
        }
        
        public GetPersonDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetPersonDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, System.DateTime startTime, System.DateTime endTime, int count) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// Sends PersonId at Order 0 and Count at Order 1, with both at 0 when built through the
    /// shorter overloads.
    /// </summary>
    [MessageContract(WrapperName="GetPersonTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonTasksRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int Count;
        
        public GetPersonTasksRequest() {
        }
        
        public GetPersonTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetPersonTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int count) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// Repeats the GetPersonAppointmentsRequest layout and appends AppointmentType at Order 5, so
    /// the first five body elements keep the same sequence as in that request.
    /// </summary>
    [MessageContract(WrapperName="GetPersonAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonAppointmentsByTypeRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool IncludeProjectAppointments;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public System.DateTime StartTime;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public System.DateTime EndTime;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int Count;
        
        /// <summary>
        /// The enum field is left at its zero value unless it is set through the full constructor.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public AppointmentType AppointmentType;
        
        public GetPersonAppointmentsByTypeRequest() {
        }
        
        public GetPersonAppointmentsByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// All six body fields are assigned in Order sequence, starting with PersonId and ending
        /// with AppointmentType.
        /// </summary>
        public GetPersonAppointmentsByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, AppointmentType appointmentType) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.IncludeProjectAppointments = includeProjectAppointments;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
            this.AppointmentType = appointmentType;
        }
    }
}
