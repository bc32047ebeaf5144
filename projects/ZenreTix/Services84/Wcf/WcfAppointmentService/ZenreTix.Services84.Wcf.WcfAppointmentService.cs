/*
 * Defines the request messages for an appointment and diary service. Each class is a plain holder
 * of typed values that WCF serializes into a wrapped SOAP body. Every class derives from
 * SoWcfAuthenticatedRequest and has a parameterless constructor and a constructor that passes only
 * the credentials and time-zone headers to the base. Every class except
 * GetMyPublishedAppointmentsRequest also has a third constructor that fills all of its body
 * members. The WCF formatter writes the public fields as child elements of the wrapper element, in
 * their Order values, and the receiving side reads them back into a new instance. No constructor
 * checks its arguments, so ranges, nulls and the order of dates travel exactly as the caller set
 * them.
 */
namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    /// <summary>
    /// IsWrapped=true puts the whole body inside one element named GetContactAppointmentsByTask in
    /// the service namespace, with each body member as a child element. Changing WrapperName or
    /// WrapperNamespace changes the XML that the peer must match. For example, calling the full
    /// constructor with contact 42, count 10 and task 7 gives the children ContactId=42, StartTime,
    /// EndTime, Count=10 and TaskId=7, in that order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetContactAppointmentsByTaskRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// No Name is set on the attribute, so the element name on the wire is the field name.
        /// Order=0 places this member first in the body. Renaming the field or renumbering Order
        /// changes the message a peer must accept, and the same holds for every body member in this
        /// namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;
        
        /// <summary>
        /// A plain DateTime with no check against EndTime, so a range given in reverse order is
        /// sent unchanged. It stays at DateTime.MinValue when the parameterless or header-only
        /// constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;
        
        /// <summary>
        /// Stays at 0 unless a caller sets it, and a negative value is not rejected here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int TaskId;
        
        /// <summary>
        /// Each body member keeps its default here (0 for ints, DateTime.MinValue for dates). The
        /// parameterless base constructor runs instead of the one that takes headers, so the header
        /// values depend only on what that base constructor does.
        /// </summary>
        public GetContactAppointmentsByTaskRequest()
        {
        }
        
        /// <summary>
        /// Passes both headers to the base and leaves every body member at its default, for callers
        /// that assign the public fields afterwards.
        /// </summary>
        public GetContactAppointmentsByTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The base constructor receives the headers first, and then the five body members are
        /// copied in as given, with no validation.
        /// </summary>
        public GetContactAppointmentsByTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, System.DateTime startTime, System.DateTime endTime, int count, int taskId) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
            this.TaskId = taskId;
        }
    }
    
    /// <summary>
    /// Built like the single-task request, but the last member is an int array and the wrapper is
    /// GetContactAppointmentsByTasks. Messages of the two types are therefore not interchangeable
    /// on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetContactAppointmentsByTasksRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;
        
        /// <summary>
        /// The array stays null under the first two constructors, and an empty array is not treated
        /// differently here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int[] TaskIds;
        
        public GetContactAppointmentsByTasksRequest()
        {
        }
        
        public GetContactAppointmentsByTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetContactAppointmentsByTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
            // Stores the caller's array reference, not a copy. Changes the caller makes to that
            // array before the message is serialized will appear in the body.
            this.TaskIds = taskIds;
        }
    }
    
    /// <summary>
    /// Same layout as the single-task request, but the final member is TaskHeadingId, so its
    /// element name differs and the wrapper is GetContactAppointmentsByTaskHeading.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetContactAppointmentsByTaskHeadingRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int TaskHeadingId;
        
        public GetContactAppointmentsByTaskHeadingRequest()
        {
        }
        
        public GetContactAppointmentsByTaskHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Fills the contact, the time range, the count and the task heading in body order, with no
        /// checks.
        /// </summary>
        public GetContactAppointmentsByTaskHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
            this.TaskHeadingId = taskHeadingId;
        }
    }
    
    /// <summary>
    /// Wraps a single body member under GetPublishedAppointment, so the body carries nothing but
    /// AppointmentId and whatever the base type supplies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPublishedAppointmentRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Defaults to 0 when built with the parameterless or header-only constructor, and 0 is
        /// sent as is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AppointmentId;
        
        public GetPublishedAppointmentRequest()
        {
        }
        
        public GetPublishedAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetPublishedAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId) : 
                base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
        }
    }
    
    /// <summary>
    /// The plural form of the published-appointment request: the body holds one int array instead
    /// of a single id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPublishedAppointmentsRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] AppointmentIds;
        
        public GetPublishedAppointmentsRequest()
        {
        }
        
        public GetPublishedAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetPublishedAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] appointmentIds) : 
                base(soCredentials, timeZone)
        {
            // The array is kept by reference, so a null or empty array from the caller goes to the
            // serializer unchanged.
            this.AppointmentIds = appointmentIds;
        }
    }
    
    /// <summary>
    /// Declares no body members, so the GetMyPublishedAppointments wrapper element is empty.
    /// Whatever the call carries comes from the base type and its headers.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPublishedAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetMyPublishedAppointmentsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// With no body members, this constructor differs from the header-only one only in which
        /// base constructor it runs.
        /// </summary>
        public GetMyPublishedAppointmentsRequest()
        {
        }
        
        /// <summary>
        /// The only constructor that puts header values into this request; the parameterless one
        /// leaves them to the base type's defaults.
        /// </summary>
        public GetMyPublishedAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Carries one ProjectId under the GetPublishedProjectAppointments wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPublishedProjectAppointmentsRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ProjectId;
        
        public GetPublishedProjectAppointmentsRequest()
        {
        }
        
        public GetPublishedProjectAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores projectId unchecked, so 0 or a negative id is sent as given.
        /// </summary>
        public GetPublishedProjectAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : 
                base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }
    
    /// <summary>
    /// Unlike GetContactAppointmentsByTaskHeadingRequest, this sends only the heading id, with no
    /// contact, time range or count.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentsByTaskHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAppointmentsByTaskHeadingRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int TaskHeadingId;
        
        public GetAppointmentsByTaskHeadingRequest()
        {
        }
        
        public GetAppointmentsByTaskHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Sets the single body member after the base constructor has taken the headers.
        /// </summary>
        public GetAppointmentsByTaskHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int taskHeadingId) : 
                base(soCredentials, timeZone)
        {
            this.TaskHeadingId = taskHeadingId;
        }
    }
    
    /// <summary>
    /// Selects by associate rather than by contact. The body holds an associate id, a time range
    /// and a count, wrapped as GetAssociateDiary.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociateDiary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAssociateDiaryRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;
        
        public GetAssociateDiaryRequest()
        {
        }
        
        public GetAssociateDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Copies the four body values in Order sequence, with no check that startTime precedes
        /// endTime.
        /// </summary>
        public GetAssociateDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, System.DateTime startTime, System.DateTime endTime, int count) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// Adds a GroupType int ahead of the time range. Because GroupId is Order 0 and GroupType is
    /// Order 1, the two ints are told apart by element name and position, not by type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDiaryByGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetDiaryByGroupRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int GroupId;
        
        /// <summary>
        /// A plain int with no enum or range check on this side, so any value is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int GroupType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public System.DateTime EndTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int Count;
        
        public GetDiaryByGroupRequest()
        {
        }
        
        public GetDiaryByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The parameters follow the body Order exactly: group id, group type, start, end, count.
        /// </summary>
        public GetDiaryByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int groupId, int groupType, System.DateTime startTime, System.DateTime endTime, int count) : 
                base(soCredentials, timeZone)
        {
            this.GroupId = groupId;
            this.GroupType = groupType;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }
    
    /// <summary>
    /// The only request here that changes data. It carries an appointment Id together with the new
    /// times, Status, Type and AssociateId, under the UpdateAppointment wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class UpdateAppointmentRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Defaults to 0 under the first two constructors, so a message built that way and left
        /// unchanged still carries Id 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;
        
        /// <summary>
        /// Status and Type are plain ints, and no value is rejected before sending.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int AssociateId;
        
        public UpdateAppointmentRequest()
        {
        }
        
        public UpdateAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns all six members in body order. Members the caller does not want to change must
        /// still be given values here, because every one is written to the message.
        /// </summary>
        public UpdateAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, System.DateTime startTime, System.DateTime endTime, int status, int type, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.Id = id;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Status = status;
            this.Type = type;
            this.AssociateId = associateId;
        }
    }
    
    /// <summary>
    /// Takes several associates at once as an int array, followed by a time range. Unlike the
    /// single-associate diary request, it has no Count member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociatesDiary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAssociatesDiaryRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] AssociateIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;
        
        public GetAssociatesDiaryRequest()
        {
        }
        
        public GetAssociatesDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The associateIds reference is stored directly, so the array is not copied.
        /// </summary>
        public GetAssociatesDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds, System.DateTime startTime, System.DateTime endTime) : 
                base(soCredentials, timeZone)
        {
            this.AssociateIds = associateIds;
            this.StartTime = startTime;
            this.EndTime = endTime;
        }
    }
    
    /// <summary>
    /// Identifies appointment records by MotherId and RecurrenceRuleId, in that body order, under
    /// GetAppointmentRecords.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentRecords", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAppointmentRecordsRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int MotherId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int RecurrenceRuleId;
        
        public GetAppointmentRecordsRequest()
        {
        }
        
        public GetAppointmentRecordsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Both ids are stored as given, and a zero in either is not treated specially here.
        /// </summary>
        public GetAppointmentRecordsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int motherId, int recurrenceRuleId) : 
                base(soCredentials, timeZone)
        {
            this.MotherId = motherId;
            this.RecurrenceRuleId = recurrenceRuleId;
        }
    }
    
    /// <summary>
    /// Its date members are named StartDate and EndDate, not StartTime and EndTime like the other
    /// requests. The element names differ on the wire, so the two naming schemes cannot be swapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDayInformationListByDatesAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetDayInformationListByDatesAndAssociateRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.DateTime StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int AssociateId;
        
        public GetDayInformationListByDatesAndAssociateRequest()
        {
        }
        
        public GetDayInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the range and the associate in body order, without checking that startDate comes
        /// before endDate.
        /// </summary>
        public GetDayInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startDate, System.DateTime endDate, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.AssociateId = associateId;
        }
    }
    
    /// <summary>
    /// Has the same three members and order as the day-information request; only the wrapper name
    /// GetActivityInformationListByDatesAndAssociate tells the two operations apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivityInformationListByDatesAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetActivityInformationListByDatesAndAssociateRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.DateTime StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int AssociateId;
        
        public GetActivityInformationListByDatesAndAssociateRequest()
        {
        }
        
        public GetActivityInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Fills start date, end date and associate id as given, after the headers reach the base.
        /// </summary>
        public GetActivityInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startDate, System.DateTime endDate, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.AssociateId = associateId;
        }
    }
    
    /// <summary>
    /// A third request with StartDate, EndDate and AssociateId, told apart from the others only by
    /// its wrapper name GetRedLetterInformationListByDatesAndAssociate.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRedLetterInformationListByDatesAndAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetRedLetterInformationListByDatesAndAssociateRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.DateTime StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int AssociateId;
        
        public GetRedLetterInformationListByDatesAndAssociateRequest()
        {
        }
        
        public GetRedLetterInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Like the other two date-range constructors, it performs no validation and keeps DateTime
        /// values exactly as passed, including their Kind.
        /// </summary>
        public GetRedLetterInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startDate, System.DateTime endDate, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.AssociateId = associateId;
        }
    }
}
