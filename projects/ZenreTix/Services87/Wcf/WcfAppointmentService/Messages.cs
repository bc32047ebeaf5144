/*
 * Defines the request messages that a WCF appointment service exchanges. Each class names one
 * wrapper element in a shared namespace and lays out its body fields in a fixed order. Every class
 * derives from SoWcfAuthenticatedRequest and hands a credentials header and a time zone header to
 * that base. Most classes have three constructors: an empty one, a header-only one, and one that
 * also fills every body field. A caller builds an object and WCF serializes it, so the wrapper
 * name, the namespace and the Order values together fix the XML shape that both ends must share.
 * The classes share no state and need no call order beyond assigning fields before the request is
 * sent.
 */
using System;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    /// <summary>
    /// Wrapped message: the five body fields are written inside one element named by WrapperName,
    /// in Order 0 to 4. The task filter travels as an int array, unlike the heading request below,
    /// which takes a single id.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTasks", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTasksRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order values, not declaration order, set the element sequence on the wire. Renumbering a
        /// member or changing its namespace alters the XML, so a peer built against the old shape
        /// may no longer read these fields.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public DateTime StartTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public DateTime EndTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public int Count;

        /// <summary>
        /// The array is stored by reference, not copied. A null or empty array is sent as given,
        /// and edits to the caller's array made before sending change the request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 4)]
        public int[] TaskIds;

        /// <summary>
        /// Leaves every body field at its default (0, null, DateTime.MinValue) and calls the
        /// parameterless base constructor. Fields must be assigned afterwards for the request to
        /// carry values.
        /// </summary>
        public GetProjectMemberAppointmentsByTasksRequest() : base()
        {
        }

        /// <summary>
        /// Only forwards the two headers to the base; body fields keep their defaults. For example,
        /// StartTime and EndTime both equal DateTime.MinValue until they are assigned.
        /// </summary>
        public GetProjectMemberAppointmentsByTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The base constructor runs first with the headers, then each argument is copied into its
        /// field with no checks. An endTime earlier than startTime, a zero count or a null taskIds
        /// is accepted unchanged.
        /// </summary>
        public GetProjectMemberAppointmentsByTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, DateTime startTime, 
                DateTime endTime, int count, int[] taskIds) : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
            this.TaskIds = taskIds;
        }
    }

    /// <summary>
    /// Same layout as the task-list request above, except that slot 4 holds one TaskHeadingId int
    /// instead of an array. The wrapper name differs, so the two messages are told apart by their
    /// element name.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTaskHeading", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTaskHeadingRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public DateTime StartTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public DateTime EndTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public int Count;

        /// <summary>
        /// Being a value type, TaskHeadingId is always present, and an unset value goes out as 0
        /// rather than being left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 4)]
        public int TaskHeadingId;

        public GetProjectMemberAppointmentsByTaskHeadingRequest() : base()
        {
        }

        public GetProjectMemberAppointmentsByTaskHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetProjectMemberAppointmentsByTaskHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, DateTime startTime, 
                DateTime endTime, int count, int taskHeadingId) : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
            this.TaskHeadingId = taskHeadingId;
        }
    }

    /// <summary>
    /// Contact-keyed counterpart of the project member requests: slot 0 holds ContactId where those
    /// hold PersonId, and slot 4 carries a single TaskId.
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsByTask", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactAppointmentsByTaskRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public DateTime StartTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public DateTime EndTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public int Count;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 4)]
        public int TaskId;

        public GetContactAppointmentsByTaskRequest() : base()
        {
        }

        public GetContactAppointmentsByTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetContactAppointmentsByTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, DateTime startTime, 
                DateTime endTime, int count, int taskId) : base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
            this.TaskId = taskId;
        }
    }

    /// <summary>
    /// Matches the single-task contact request except that slot 4 is an int array named TaskIds.
    /// The two differ only in that field's type and in the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsByTasks", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactAppointmentsByTasksRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public DateTime StartTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public DateTime EndTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public int Count;

        /// <summary>
        /// Held by reference like the project member TaskIds, so a null argument stays null in the
        /// request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 4)]
        public int[] TaskIds;

        public GetContactAppointmentsByTasksRequest() : base()
        {
        }

        public GetContactAppointmentsByTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetContactAppointmentsByTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, DateTime startTime, 
                DateTime endTime, int count, int[] taskIds) : base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
            this.TaskIds = taskIds;
        }
    }

    /// <summary>
    /// Contact-keyed version of the task heading request, with ContactId in slot 0 and
    /// TaskHeadingId in slot 4.
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsByTaskHeading", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactAppointmentsByTaskHeadingRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public DateTime StartTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public DateTime EndTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public int Count;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 4)]
        public int TaskHeadingId;

        public GetContactAppointmentsByTaskHeadingRequest() : base()
        {
        }

        public GetContactAppointmentsByTaskHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetContactAppointmentsByTaskHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, DateTime startTime, 
                DateTime endTime, int count, int taskHeadingId) : base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
            this.TaskHeadingId = taskHeadingId;
        }
    }

    /// <summary>
    /// Carries only one AppointmentId, in slot 0, with no time window or count.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedAppointment", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedAppointmentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int AppointmentId;

        public GetPublishedAppointmentRequest() : base()
        {
        }

        public GetPublishedAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetPublishedAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId) : base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
        }
    }

    /// <summary>
    /// Plural form of the single-appointment request. The ids go in one int array that is stored by
    /// reference, with no copying or deduplication, so a repeated id is sent twice.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedAppointments", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedAppointmentsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int[] AppointmentIds;

        public GetPublishedAppointmentsRequest() : base()
        {
        }

        public GetPublishedAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetPublishedAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] appointmentIds) : base(soCredentials, 
                timeZone)
        {
            this.AppointmentIds = appointmentIds;
        }
    }

    /// <summary>
    /// Has no body members, so the wrapper element is empty. Beyond it, only what the constructors
    /// hand to the base goes with the call, which is why this class offers just the empty and
    /// header constructors.
    /// </summary>
    [MessageContract(WrapperName = "GetMyPublishedAppointments", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyPublishedAppointmentsRequest : SoWcfAuthenticatedRequest
    {
        public GetMyPublishedAppointmentsRequest() : base()
        {
        }

        public GetMyPublishedAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Single ProjectId in slot 0; no time range or count.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedProjectAppointments", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedProjectAppointmentsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int ProjectId;

        public GetPublishedProjectAppointmentsRequest() : base()
        {
        }

        public GetPublishedProjectAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetPublishedProjectAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, 
                timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// Keyed by TaskHeadingId alone, unlike the person and contact heading requests, which also
    /// take a window and a Count.
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentsByTaskHeading", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAppointmentsByTaskHeadingRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int TaskHeadingId;

        public GetAppointmentsByTaskHeadingRequest() : base()
        {
        }

        public GetAppointmentsByTaskHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetAppointmentsByTaskHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int taskHeadingId) : base(soCredentials, timeZone)
        {
            this.TaskHeadingId = taskHeadingId;
        }
    }

    /// <summary>
    /// Diary request for one AssociateId, with the window and Count in slots 1 to 3. It has no task
    /// filter, so it has four body members instead of five.
    /// </summary>
    [MessageContract(WrapperName = "GetAssociateDiary", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAssociateDiaryRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public DateTime StartTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public DateTime EndTime;

        /// <summary>
        /// Count is sent as a plain int; nothing here bounds it, so zero or a negative number
        /// reaches the service unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public int Count;

        public GetAssociateDiaryRequest() : base()
        {
        }

        public GetAssociateDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetAssociateDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, DateTime startTime, DateTime endTime, 
                int count) : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }

    /// <summary>
    /// Like the associate diary request but keyed by a pair, GroupId and GroupType. The pair pushes
    /// the window to slots 2 and 3 and Count to slot 4.
    /// </summary>
    [MessageContract(WrapperName = "GetDiaryByGroup", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDiaryByGroupRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int GroupId;

        /// <summary>
        /// GroupType is a bare int that is not defined here, and the constructor stores whatever
        /// value it is given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public int GroupType;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public DateTime StartTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public DateTime EndTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 4)]
        public int Count;

        public GetDiaryByGroupRequest() : base()
        {
        }

        public GetDiaryByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetDiaryByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int groupId, int groupType, DateTime startTime, DateTime endTime, 
                int count) : base(soCredentials, timeZone)
        {
            this.GroupId = groupId;
            this.GroupType = groupType;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Count = count;
        }
    }

    /// <summary>
    /// The only request here whose name describes a change rather than a read. It carries the
    /// appointment Id plus new values in six ordered slots, 0 to 5.
    /// </summary>
    [MessageContract(WrapperName = "UpdateAppointment", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UpdateAppointmentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int Id;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public DateTime StartTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public DateTime EndTime;

        /// <summary>
        /// Status and Type are raw ints with no enum or range check, so any value, including 0, is
        /// sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public int Status;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 4)]
        public int Type;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 5)]
        public int AssociateId;

        public UpdateAppointmentRequest() : base()
        {
        }

        public UpdateAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Argument order matches slot order, with id first and associateId last. Because status
        /// and type are both int, swapping them at a call site still compiles but sends each value
        /// in the other's slot.
        /// </summary>
        public UpdateAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, DateTime startTime, DateTime endTime, int status, 
                int type, int associateId) : base(soCredentials, timeZone)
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
    /// Multi-associate diary: slot 0 is an int array of AssociateIds, followed by the window.
    /// Unlike the single-associate request, it has no Count member.
    /// </summary>
    [MessageContract(WrapperName = "GetAssociatesDiary", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAssociatesDiaryRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int[] AssociateIds;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public DateTime StartTime;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public DateTime EndTime;

        public GetAssociatesDiaryRequest() : base()
        {
        }

        public GetAssociatesDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the array reference directly, so the caller's array and this request share
        /// elements. startTime and endTime are not compared with each other.
        /// </summary>
        public GetAssociatesDiaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds, DateTime startTime, DateTime endTime) : base(soCredentials, 
                timeZone)
        {
            this.AssociateIds = associateIds;
            this.StartTime = startTime;
            this.EndTime = endTime;
        }
    }

    /// <summary>
    /// Two int keys, MotherId in slot 0 and RecurrenceRuleId in slot 1, with no time window.
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentRecords", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAppointmentRecordsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int MotherId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public int RecurrenceRuleId;

        public GetAppointmentRecordsRequest() : base()
        {
        }

        public GetAppointmentRecordsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both values are stored without checks. Because both parameters are int, passing them in
        /// the wrong order still compiles and swaps the two slots without any warning.
        /// </summary>
        public GetAppointmentRecordsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int motherId, int recurrenceRuleId) : base(soCredentials, 
                timeZone)
        {
            this.MotherId = motherId;
            this.RecurrenceRuleId = recurrenceRuleId;
        }
    }
}
