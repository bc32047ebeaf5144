/*
 * Defines WCF message contracts for the request side of appointment, diary and task operations,
 * with one class per operation. Every class derives from SoWcfAuthenticatedRequest and passes its
 * SoCredentialsHeader and SoTimeZoneHeader arguments to the base constructor. The class's own
 * public fields become the message body. Because each contract is wrapped, WCF writes those fields
 * as child elements of one element named by WrapperName in the shared namespace, sorted by their
 * Order values. A caller either fills everything through the longest constructor or builds the
 * object and sets fields afterwards. Nothing here checks ids, counts or time windows before
 * sending.
 */
namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The contract is wrapped, so the three body fields below become children of a
    /// GetNextSuggestedAppointmentBySale element in this namespace. Renaming WrapperName or
    /// WrapperNamespace changes the XML the message produces.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextSuggestedAppointmentBySale", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetNextSuggestedAppointmentBySaleRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order 0 puts SaleId first inside the wrapper. WCF sorts body members by Order, so
        /// swapping these numbers reorders the elements on the wire even if the field declarations
        /// stay where they are.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int SaleId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int CurrentAppointmentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public bool SkipCompleteCheck;
        
        /// <summary>
        /// Leaves SaleId and CurrentAppointmentId at 0 and SkipCompleteCheck at false. It
        /// implicitly calls the base class's parameterless constructor, so no credentials or time
        /// zone are supplied here.
        /// </summary>
        public GetNextSuggestedAppointmentBySaleRequest() {
        }
        
        /// <summary>
        /// Supplies only the two base values. The body fields keep their defaults of 0, 0 and false
        /// until they are assigned directly.
        /// </summary>
        public GetNextSuggestedAppointmentBySaleRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The base(soCredentials, timeZone) call runs before the body assignments, so the base
        /// part is set up first. For example, the arguments (creds, tz, 42, 7, true) give SaleId
        /// 42, CurrentAppointmentId 7 and SkipCompleteCheck true, serialized in that order.
        /// </summary>
        public GetNextSuggestedAppointmentBySaleRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int saleId, 
                    int currentAppointmentId, 
                    bool skipCompleteCheck) : 
                base(soCredentials, timeZone) {
            // Two of the three parameters are int, so swapped sale and appointment ids still
            // compile; only the parameter names keep them apart.
            this.SaleId = saleId;
            this.CurrentAppointmentId = currentAppointmentId;
            this.SkipCompleteCheck = skipCompleteCheck;
        }
    }
    
    /// <summary>
    /// Wrapped under CreateDefaultReOpenAppointment with a single body member, so the body is that
    /// wrapper holding one SaleId element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultReOpenAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultReOpenAppointmentRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// As the only body member, SaleId takes Order 0, and no other field competes for its
        /// position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int SaleId;
        
        /// <summary>
        /// With no arguments SaleId stays 0. No id check happens in this class, so a forgotten
        /// assignment is sent as 0.
        /// </summary>
        public CreateDefaultReOpenAppointmentRequest() {
        }
        
        public CreateDefaultReOpenAppointmentRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Passes the two base values first, then stores saleId. For a saleId of 15 the body
        /// carries SaleId 15 and nothing else.
        /// </summary>
        public CreateDefaultReOpenAppointmentRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int saleId) : 
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    
    /// <summary>
    /// Four body members use Order 0 to 3. SuggestedAppointmentId comes before ProjectId here, the
    /// opposite of CanAssignToProjectMemberRequest, so code that builds both must not assume the
    /// two share a field order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAppointmentEntityFromProjectSuggestion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultAppointmentEntityFromProjectSuggestionRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An int field defaults to 0, so a request built without the long constructor sends 0 here
        /// unless the field is assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int SuggestedAppointmentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int ProjectId;
        
        /// <summary>
        /// CreateNow is a plain bool, so the parameterless constructor sends false unless it is
        /// set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public bool CreateNow;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int OwnerId;
        
        public CreateDefaultAppointmentEntityFromProjectSuggestionRequest() {
        }
        
        public CreateDefaultAppointmentEntityFromProjectSuggestionRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Three of the values are int, so swapped arguments still compile. Trace: (creds, tz, 3,
        /// 9, true, 12) gives SuggestedAppointmentId 3, ProjectId 9, CreateNow true and OwnerId 12,
        /// and the body elements follow the same order.
        /// </summary>
        public CreateDefaultAppointmentEntityFromProjectSuggestionRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int suggestedAppointmentId, 
                    int projectId, 
                    bool createNow, 
                    int ownerId) : 
                base(soCredentials, timeZone) {
            this.SuggestedAppointmentId = suggestedAppointmentId;
            this.ProjectId = projectId;
            this.CreateNow = createNow;
            this.OwnerId = ownerId;
        }
    }
    
    /// <summary>
    /// Wrapped under CanAssignToProjectMember, with ProjectId at Order 0 and SuggestedAppointmentId
    /// at Order 1. This is the reverse of how the previous contract orders the same two ids.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanAssignToProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CanAssignToProjectMemberRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// ProjectId leads the body here. Moving it to Order 1 would put it after
        /// SuggestedAppointmentId inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ProjectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int SuggestedAppointmentId;
        
        public CanAssignToProjectMemberRequest() {
        }
        
        public CanAssignToProjectMemberRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The arguments follow the body order: (creds, tz, 9, 3) sets ProjectId 9 and
        /// SuggestedAppointmentId 3.
        /// </summary>
        public CanAssignToProjectMemberRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int projectId, 
                    int suggestedAppointmentId) : 
                base(soCredentials, timeZone) {
            this.ProjectId = projectId;
            this.SuggestedAppointmentId = suggestedAppointmentId;
        }
    }
    
    /// <summary>
    /// This is the only contract here whose body field is a reference type, so its default is null
    /// rather than 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAppointmentListRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// In .NET, a null array and an empty array are different values. Which of the two is sent
        /// depends only on what the caller stores here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] AppointmentIds;
        
        /// <summary>
        /// AppointmentIds stays null after this constructor, because no array is created for it.
        /// </summary>
        public GetAppointmentListRequest() {
        }
        
        public GetAppointmentListRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetAppointmentListRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int[] appointmentIds) : 
                base(soCredentials, timeZone) {
            // Stores the caller's array reference, not a copy. Changing that array after
            // construction also changes what this request later serializes.
            this.AppointmentIds = appointmentIds;
        }
    }
    
    /// <summary>
    /// Wrapped as GetMyAppointments. It carries no person id, only a time window and a count, with
    /// StartTime, EndTime and Count at Order 0, 1 and 2.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetMyAppointmentsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// A DateTime field left unset holds DateTime.MinValue. Nothing in this class requires
        /// StartTime to be earlier than EndTime.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime EndTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int Count;
        
        /// <summary>
        /// Both DateTime fields keep DateTime.MinValue and Count keeps 0.
        /// </summary>
        public GetMyAppointmentsRequest() {
        }
        
        public GetMyAppointmentsRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// For a window from 9:00 to 17:00 on one day with a count of 20, the body holds those two
        /// times and 20, in that order. The constructor copies the DateTime values unchanged, with
        /// no conversion to another zone or Kind.
        /// </summary>
        public GetMyAppointmentsRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    System.DateTime startTime, 
                    System.DateTime endTime, 
                    int count) : 
                base(soCredentials, timeZone) {
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// Adds PersonId and the IncludeProjectAppointments flag to the window-and-count shape, placing
    /// them before the dates at Order 0 and 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPersonAppointmentsRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;
        
        /// <summary>
        /// Defaults to false with the parameterless constructor, so the flag must be set explicitly
        /// to send true.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public bool IncludeProjectAppointments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public System.DateTime EndTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int Count;
        
        /// <summary>
        /// Leaves PersonId at 0 and the flag at false, alongside the default window and count.
        /// </summary>
        public GetPersonAppointmentsRequest() {
        }
        
        public GetPersonAppointmentsRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The seven arguments map one to one onto the fields. Trace: (creds, tz, 5, true, start,
        /// end, 50) sets PersonId 5, IncludeProjectAppointments true, the two times and Count 50.
        /// </summary>
        public GetPersonAppointmentsRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int personId, 
                    bool includeProjectAppointments, 
                    System.DateTime startTime, 
                    System.DateTime endTime, 
                    int count) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.IncludeProjectAppointments = includeProjectAppointments;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// Same body shape and Order as GetMyAppointmentsRequest: StartTime, EndTime, Count. Only
    /// WrapperName differs, so the two messages are told apart by their wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyDiary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetMyDiaryRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime EndTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int Count;
        
        /// <summary>
        /// All three body fields keep their defaults here: two DateTime.MinValue values and a Count
        /// of 0.
        /// </summary>
        public GetMyDiaryRequest() {
        }
        
        public GetMyDiaryRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies the window and count as given. A request with equal start and end times still
        /// builds, because no comparison is made.
        /// </summary>
        public GetMyDiaryRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    System.DateTime startTime, 
                    System.DateTime endTime, 
                    int count) : 
                base(soCredentials, timeZone) {
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// The body holds a single Count element and no time window, unlike the diary and appointment
    /// requests around it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetMyTasksRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Count sits alone at Order 0, so it is the only child of the GetMyTasks wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Count;
        
        public GetMyTasksRequest() {
        }
        
        public GetMyTasksRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores count unchanged, so a zero or negative value reaches the message as it is.
        /// </summary>
        public GetMyTasksRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int count) : 
                base(soCredentials, timeZone) {
            this.Count = count;
        }
    }
    
    /// <summary>
    /// A diary query scoped to one person. Putting PersonId at Order 0 shifts StartTime, EndTime
    /// and Count to Order 1 through 3.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDiary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPersonDiaryRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;
        
        public GetPersonDiaryRequest() {
        }
        
        public GetPersonDiaryRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The argument order follows the Order values: (creds, tz, 5, start, end, 10) sets
        /// PersonId 5, the window and Count 10.
        /// </summary>
        public GetPersonDiaryRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int personId, 
                    System.DateTime startTime, 
                    System.DateTime endTime, 
                    int count) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// Pairs PersonId at Order 0 with Count at Order 1 and has no time window.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPersonTasksRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int Count;
        
        public GetPersonTasksRequest() {
        }
        
        public GetPersonTasksRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns personId and then count, after the base constructor has received the credentials
        /// and time zone.
        /// </summary>
        public GetPersonTasksRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int personId, 
                    int count) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// Has the same first five members as GetPersonAppointmentsRequest, in the same Order, plus
    /// AppointmentType at Order 5, so the type filter is the last element in the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPersonAppointmentsByTypeRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// PersonId again takes Order 0, so the element order matches GetPersonAppointmentsRequest
        /// up to Count.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public bool IncludeProjectAppointments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public System.DateTime EndTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int Count;
        
        /// <summary>
        /// C# lets this field share its type's name, AppointmentType. The parameterless constructor
        /// leaves it at default(AppointmentType).
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public AppointmentType AppointmentType;
        
        public GetPersonAppointmentsByTypeRequest() {
        }
        
        public GetPersonAppointmentsByTypeRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Takes eight arguments, with appointmentType last both as a parameter and as a body
        /// element, so the call reads in wire order.
        /// </summary>
        public GetPersonAppointmentsByTypeRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int personId, 
                    bool includeProjectAppointments, 
                    System.DateTime startTime, 
                    System.DateTime endTime, 
                    int count, 
                    AppointmentType appointmentType) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.IncludeProjectAppointments = includeProjectAppointments;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
            this.AppointmentType = appointmentType;
        }
    }
    
    /// <summary>
    /// A window query scoped to one project, with ProjectId at Order 0 followed by StartTime,
    /// EndTime and Count.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectAppointmentsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An unset ProjectId is sent as 0, since nothing replaces the int default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ProjectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;
        
        public GetProjectAppointmentsRequest() {
        }
        
        public GetProjectAppointmentsRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// For (creds, tz, 9, start, end, 25), the body holds ProjectId 9, the two times and Count
        /// 25.
        /// </summary>
        public GetProjectAppointmentsRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int projectId, 
                    System.DateTime startTime, 
                    System.DateTime endTime, 
                    int count) : 
                base(soCredentials, timeZone) {
            this.ProjectId = projectId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// Adds AppointmentType at Order 4 to the project window query, so it follows Count inside the
    /// GetProjectAppointmentsByType wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectAppointmentsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProjectAppointmentsByTypeRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same ProjectId, StartTime, EndTime and Count order as GetProjectAppointmentsRequest, so
        /// the two bodies differ only in the final type element and the wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ProjectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public AppointmentType AppointmentType;
        
        public GetProjectAppointmentsByTypeRequest() {
        }
        
        public GetProjectAppointmentsByTypeRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns the five body fields in the order of their Order values, after the base
        /// constructor runs.
        /// </summary>
        public GetProjectAppointmentsByTypeRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int projectId, 
                    System.DateTime startTime, 
                    System.DateTime endTime, 
                    int count, 
                    AppointmentType appointmentType) : 
                base(soCredentials, timeZone) {
            this.ProjectId = projectId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
            this.AppointmentType = appointmentType;
        }
    }
    
    /// <summary>
    /// The contact-scoped version of the window query: ContactId at Order 0, then StartTime,
    /// EndTime and Count.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetContactAppointmentsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An int id that is sent exactly as stored. This class does not reject 0 or negative
        /// values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;
        
        /// <summary>
        /// Defaults are ContactId 0, both times DateTime.MinValue and Count 0.
        /// </summary>
        public GetContactAppointmentsRequest() {
        }
        
        public GetContactAppointmentsRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// (creds, tz, 77, start, end, 5) gives ContactId 77, the window unchanged and Count 5.
        /// </summary>
        public GetContactAppointmentsRequest(
                    SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int contactId, 
                    System.DateTime startTime, 
                    System.DateTime endTime, 
                    int count) : 
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
}
