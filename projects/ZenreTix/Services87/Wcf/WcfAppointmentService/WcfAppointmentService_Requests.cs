/*
 * Defines the request messages for the appointment operations of a WCF service. Each class is a
 * wrapped message contract: its body members are serialized, in the sequence given by their Order
 * values, inside one wrapper element named after the operation. Every class derives from
 * SoWcfAuthenticatedRequest and hands a credentials header and a time-zone header to that base
 * constructor, while its own fields carry only the operation's arguments. Each class has three
 * constructors: an empty one, one that sets only the two headers, and one that also fills every
 * body field. A caller builds an instance, sets the fields, and passes it to the channel, which
 * writes the XML according to these attributes.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    /// <summary>
    /// IsWrapped set to true places SaleId, CurrentAppointmentId and SkipCompleteCheck as child
    /// elements of a single wrapper element, whose name and namespace come from this attribute.
    /// Changing WrapperName or WrapperNamespace changes the XML the other side receives, so both
    /// must stay in step with the service contract.
    /// </summary>
    [MessageContract(WrapperName = "GetNextSuggestedAppointmentBySale", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetNextSuggestedAppointmentBySaleRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order fixes where each body element appears. Here the values 0, 1 and 2 produce SaleId,
        /// then CurrentAppointmentId, then SkipCompleteCheck. Swapping two Order values changes the
        /// element sequence in every message built from this class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SaleId;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int CurrentAppointmentId;
        
        /// <summary>
        /// This value is false unless it is set, so a request built with the empty constructor or
        /// the two-header constructor sends false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public bool SkipCompleteCheck;
        
        /// <summary>
        /// Leaves both headers and every body field at their defaults (ints 0, bools false). This
        /// lets serialization code create the object first and fill its fields afterwards.
        /// </summary>
        public GetNextSuggestedAppointmentBySaleRequest()
        {
        }
        
        /// <summary>
        /// Only the headers are set, through the base constructor. SaleId and CurrentAppointmentId
        /// therefore go out as 0 unless they are assigned after construction.
        /// </summary>
        public GetNextSuggestedAppointmentBySaleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The base constructor receives the headers before the body fields are copied. No argument
        /// is checked, so zero or negative ids pass through unchanged.
        /// </summary>
        public GetNextSuggestedAppointmentBySaleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId, int currentAppointmentId, bool skipCompleteCheck) : 
                base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
            this.CurrentAppointmentId = currentAppointmentId;
            this.SkipCompleteCheck = skipCompleteCheck;
        }
    }
    
    /// <summary>
    /// The wrapper holds a single body member, so the message body is just the wrapper element
    /// around SaleId.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultReOpenAppointment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultReOpenAppointmentRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SaleId;
        
        public CreateDefaultReOpenAppointmentRequest()
        {
        }
        
        public CreateDefaultReOpenAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: passing 42 as saleId yields a body whose only element, SaleId, holds 42; the
        /// headers go to the base class as in the other request types.
        /// </summary>
        public CreateDefaultReOpenAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId) : 
                base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
        }
    }
    
    /// <summary>
    /// The four body members are ordered 0 to 3: SuggestedAppointmentId, ProjectId, CreateNow,
    /// OwnerId. The full constructor lists its parameters in that same order, so positional
    /// arguments line up with the element order.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultAppointmentEntityFromProjectSuggestion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultAppointmentEntityFromProjectSuggestionRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SuggestedAppointmentId;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int ProjectId;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public bool CreateNow;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public int OwnerId;
        
        public CreateDefaultAppointmentEntityFromProjectSuggestionRequest()
        {
        }
        
        public CreateDefaultAppointmentEntityFromProjectSuggestionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: the arguments 5, 12, true, 3 produce the elements SuggestedAppointmentId 5,
        /// ProjectId 12, CreateNow true and OwnerId 3, in that sequence inside the wrapper.
        /// </summary>
        public CreateDefaultAppointmentEntityFromProjectSuggestionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int suggestedAppointmentId, int projectId, bool createNow, int ownerId) : 
                base(soCredentials, timeZone)
        {
            this.SuggestedAppointmentId = suggestedAppointmentId;
            this.ProjectId = projectId;
            this.CreateNow = createNow;
            this.OwnerId = ownerId;
        }
    }
    
    /// <summary>
    /// The body carries a whole AppointmentEntity at Order 0 and a UID string at Order 1. The field
    /// holds a reference to the caller's entity, so any change made to that object after
    /// construction but before sending is what gets serialized.
    /// </summary>
    [MessageContract(WrapperName = "CreateAppointmentForUID", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateAppointmentForUIDRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public AppointmentEntity AppointmentEntity;
        
        /// <summary>
        /// UID stays null unless it is set. The constructor stores whatever string it is given,
        /// including null or an empty string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string UID;
        
        public CreateAppointmentForUIDRequest()
        {
        }
        
        public CreateAppointmentForUIDRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The parameter uID fills the field UID, and appointmentEntity is stored as the same
        /// object reference, not a copy.
        /// </summary>
        public CreateAppointmentForUIDRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AppointmentEntity appointmentEntity, string uID) : 
                base(soCredentials, timeZone)
        {
            this.AppointmentEntity = appointmentEntity;
            this.UID = uID;
        }
    }
    
    /// <summary>
    /// The body has the same UID member as CreateAppointmentForUIDRequest, but here it stands alone
    /// at Order 0 with no entity beside it.
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentFromUID", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAppointmentFromUIDRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string UID;
        
        public GetAppointmentFromUIDRequest()
        {
        }
        
        public GetAppointmentFromUIDRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAppointmentFromUIDRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string uID) : 
                base(soCredentials, timeZone)
        {
            this.UID = uID;
        }
    }
    
    /// <summary>
    /// ProjectId comes first and SuggestedAppointmentId second. This is the reverse of
    /// CreateDefaultAppointmentEntityFromProjectSuggestionRequest, which puts
    /// SuggestedAppointmentId at Order 0, so code copying values between the two must match fields
    /// by name, not by position.
    /// </summary>
    [MessageContract(WrapperName = "CanAssignToProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CanAssignToProjectMemberRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectId;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int SuggestedAppointmentId;
        
        public CanAssignToProjectMemberRequest()
        {
        }
        
        public CanAssignToProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The fields are assigned without the this. prefix. The effect is the same as in the other
        /// constructors, since no parameter shares a field's name.
        /// </summary>
        public CanAssignToProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, int suggestedAppointmentId) : 
                base(soCredentials, timeZone)
        {
            ProjectId = projectId;
            SuggestedAppointmentId = suggestedAppointmentId;
        }
    }
    
    /// <summary>
    /// AppointmentId is sent at Order 0 and UseMotherId at Order 1. When only the headers are set,
    /// UseMotherId goes out as false and AppointmentId as 0.
    /// </summary>
    [MessageContract(WrapperName = "GetUIDFromAppointmentId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUIDFromAppointmentIdRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AppointmentId;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public bool UseMotherId;
        
        public GetUIDFromAppointmentIdRequest()
        {
        }
        
        public GetUIDFromAppointmentIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetUIDFromAppointmentIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId, bool useMotherId) : 
                base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
            this.UseMotherId = useMotherId;
        }
    }
    
    /// <summary>
    /// The body carries an email address and a raw byte array of ICS data, in that order.
    /// </summary>
    [MessageContract(WrapperName = "UpdateAppointmentFromIcsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UpdateAppointmentFromIcsResponseRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string EmailAddress;
        
        /// <summary>
        /// With XML text encoding a byte array is written as base64 text, so the body grows by
        /// roughly a third over the raw byte count. For example, 300 bytes become 400 characters.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public byte[] IcsData;
        
        public UpdateAppointmentFromIcsResponseRequest()
        {
        }
        
        public UpdateAppointmentFromIcsResponseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Both arguments are stored as given. The array is kept by reference, so changing its
        /// contents before the message is sent changes what is transmitted.
        /// </summary>
        public UpdateAppointmentFromIcsResponseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string emailAddress, byte[] icsData) : 
                base(soCredentials, timeZone)
        {
            this.EmailAddress = emailAddress;
            this.IcsData = icsData;
        }
    }
    
    /// <summary>
    /// The only body member is an array of appointment ids. Left unset it is null, which is not the
    /// same as an empty array on the wire, so callers choose between the two deliberately.
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAppointmentListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] AppointmentIds;
        
        public GetAppointmentListRequest()
        {
        }
        
        public GetAppointmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAppointmentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] appointmentIds) : 
                base(soCredentials, timeZone)
        {
            // The caller's array is kept by reference rather than copied, so later writes to that
            // array show up in this request.
            this.AppointmentIds = appointmentIds;
        }
    }
    
    /// <summary>
    /// StartTime, EndTime and Count sit at Order 0 to 2. Unset DateTime fields default to
    /// DateTime.MinValue and Count defaults to 0.
    /// </summary>
    [MessageContract(WrapperName = "GetMyAppointments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyAppointmentsRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public System.DateTime StartTime;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public System.DateTime EndTime;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int Count;
        
        public GetMyAppointmentsRequest()
        {
        }
        
        public GetMyAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Nothing here checks that startTime precedes endTime or that count is positive. The
        /// values are copied exactly as passed.
        /// </summary>
        public GetMyAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startTime, System.DateTime endTime, int count) : 
                base(soCredentials, timeZone)
        {
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// There are five body members: PersonId, IncludeProjectAppointments, StartTime, EndTime and
    /// Count, at Order 0 to 4. The full constructor takes its arguments in that same order.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonAppointments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonAppointmentsRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public bool IncludeProjectAppointments;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public System.DateTime StartTime;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public System.DateTime EndTime;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public int Count;
        
        public GetPersonAppointmentsRequest()
        {
        }
        
        public GetPersonAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Each argument is copied to the field of the same name. For example, personId 7,
        /// includeProjectAppointments true and count 20 give PersonId 7, IncludeProjectAppointments
        /// true and Count 20, with the two times placed between them.
        /// </summary>
        public GetPersonAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
            this.IncludeProjectAppointments = includeProjectAppointments;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }

    /// <summary>
    /// The body has the same shape as GetMyAppointmentsRequest (StartTime, EndTime, Count at Order
    /// 0 to 2). Only the wrapper name differs, so the wrapper element alone tells the two
    /// operations apart.
    /// </summary>
    [MessageContract(WrapperName = "GetMyDiary", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyDiaryRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public System.DateTime StartTime;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public System.DateTime EndTime;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int Count;

        public GetMyDiaryRequest()
        {
        }

        public GetMyDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Arguments are copied without any check. A count of 0 is sent as 0, the same value as
        /// when the field is never set.
        /// </summary>
        public GetMyDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startTime, System.DateTime endTime, int count) :
                base(soCredentials, timeZone)
        {
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }

    /// <summary>
    /// The body holds a single member, Count. There is no time range here, unlike the diary and
    /// appointment requests.
    /// </summary>
    [MessageContract(WrapperName = "GetMyTasks", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyTasksRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Count;

        public GetMyTasksRequest()
        {
        }

        public GetMyTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetMyTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int count) :
                base(soCredentials, timeZone)
        {
            this.Count = count;
        }
    }

    /// <summary>
    /// The members are PersonId, StartTime, EndTime and Count. This is GetPersonAppointmentsRequest
    /// without IncludeProjectAppointments, so the time fields sit at Order 1 and 2 instead of 2 and
    /// 3.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonDiary", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonDiaryRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public System.DateTime StartTime;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public System.DateTime EndTime;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public int Count;

        public GetPersonDiaryRequest()
        {
        }

        public GetPersonDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameters follow the body order: personId, then startTime, endTime and count, each
        /// stored unchanged.
        /// </summary>
        public GetPersonDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, System.DateTime startTime, System.DateTime endTime, int count) :
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }

    /// <summary>
    /// PersonId is sent at Order 0 and Count at Order 1. With only the headers set, both are sent
    /// as 0.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonTasks", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonTasksRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int Count;

        public GetPersonTasksRequest()
        {
        }

        public GetPersonTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetPersonTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int count) :
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
            this.Count = count;
        }
    }

    /// <summary>
    /// The body matches GetPersonAppointmentsRequest for Order 0 to 4 and adds AppointmentType at
    /// Order 5. Leaving the other fields untouched keeps their XML identical between the two
    /// requests.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonAppointmentsByType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonAppointmentsByTypeRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public bool IncludeProjectAppointments;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public System.DateTime StartTime;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public System.DateTime EndTime;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public int Count;

        /// <summary>
        /// When this field is not set it holds the enum value whose underlying number is 0. That
        /// default is sent just like an explicitly chosen value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
        public AppointmentType AppointmentType;

        public GetPersonAppointmentsByTypeRequest()
        {
        }

        public GetPersonAppointmentsByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Seven parameters follow the Order sequence, with appointmentType last. Each is copied as
        /// given, and the headers go to the base constructor first.
        /// </summary>
        public GetPersonAppointmentsByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, AppointmentType appointmentType) :
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
            this.IncludeProjectAppointments = includeProjectAppointments;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
            this.AppointmentType = appointmentType;
        }
    }
}
