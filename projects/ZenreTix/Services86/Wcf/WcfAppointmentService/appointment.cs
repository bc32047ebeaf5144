/*
 * Defines the wrapped reply messages for the appointment service, one class per operation, each
 * with a single body value named Response: an array for the record and list lookups, and one
 * object for alarms, leads, info requests, suggested appointments and task list items. All of them
 * have the same shape. WCF writes Response inside an element named by WrapperName in the shared
 * Services86 namespace. The second constructor hands the time zone header to the SoWcfResponse
 * base before it sets Response.
 */
using System.Xml.Serialization;
using System.ServiceModel;
namespace ZenreTix.Services86.Wcf.WcfAppointmentService
{
    /// <summary>
    /// IsWrapped = true makes WCF wrap the body in a GetAppointmentRecordsResponse element;
    /// renaming WrapperName or WrapperNamespace changes the element names on the wire that callers
    /// read.
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentRecordsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAppointmentRecordsResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 puts Response first among the body parts, and it is the only body part
        /// declared in this class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public Appointment[] Response;
        /// <summary>
        /// Leaves Response null until something assigns it.
        /// </summary>
        public GetAppointmentRecordsResponse()
        {
        }
        
        /// <summary>
        /// Calls the base with the header first, then stores the caller's array reference without
        /// copying it, so later edits to that array show in this reply; a null or empty array is
        /// kept as given.
        /// </summary>
        public GetAppointmentRecordsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same wrapped layout as the appointment records reply, with a different wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "GetDayInformationListByDatesAndAssociateResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetDayInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public DayInformationListItem[] Response;
        public GetDayInformationListByDatesAndAssociateResponse()
        {
        }
        
        /// <summary>
        /// The day items array is stored by reference, not copied.
        /// </summary>
        public GetDayInformationListByDatesAndAssociateResponse(SoTimeZoneHeader timeZone, DayInformationListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Only WrapperName and the element type of Response differ from the day information reply.
    /// </summary>
    [MessageContract(WrapperName = "GetActivityInformationListByDatesAndAssociateResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetActivityInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ActivityInformationListItem[] Response;
        public GetActivityInformationListByDatesAndAssociateResponse()
        {
        }
        
        /// <summary>
        /// A null array passes through unchanged; nothing here substitutes an empty one.
        /// </summary>
        public GetActivityInformationListByDatesAndAssociateResponse(SoTimeZoneHeader timeZone, ActivityInformationListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same single-array reply shape, with its own wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "GetRedLetterInformationListByDatesAndAssociateResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetRedLetterInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public RedLetterInformationListItem[] Response;
        public GetRedLetterInformationListByDatesAndAssociateResponse()
        {
        }
        
        /// <summary>
        /// The header goes to the base constructor before the field is set.
        /// </summary>
        public GetRedLetterInformationListByDatesAndAssociateResponse(SoTimeZoneHeader timeZone, RedLetterInformationListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Unlike the list replies, Response here is one MultiAlarmData object rather than an array.
    /// </summary>
    [MessageContract(WrapperName = "GetAlarmsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAlarmsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public MultiAlarmData Response;
        public GetAlarmsResponse()
        {
        }
        
        /// <summary>
        /// Stores the given object reference as is, null included.
        /// </summary>
        public GetAlarmsResponse(SoTimeZoneHeader timeZone, MultiAlarmData response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries a single SalesActivity, the same body type as RequestForInfoResponse; only the
    /// wrapper element name tells the two replies apart.
    /// </summary>
    [MessageContract(WrapperName = "GenerateLeadResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GenerateLeadResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public SalesActivity Response;
        public GenerateLeadResponse()
        {
        }
        
        /// <summary>
        /// The header goes to the base, then the activity reference is stored.
        /// </summary>
        public GenerateLeadResponse(SoTimeZoneHeader timeZone, SalesActivity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Differs from GenerateLeadResponse only in WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "RequestForInfoResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class RequestForInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public SalesActivity Response;
        public RequestForInfoResponse()
        {
        }
        
        public RequestForInfoResponse(SoTimeZoneHeader timeZone, SalesActivity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body is a single SuggestedAppointment object.
    /// </summary>
    [MessageContract(WrapperName = "GetSuggestedAppointmentResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetSuggestedAppointmentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public SuggestedAppointment Response;
        public GetSuggestedAppointmentResponse()
        {
        }
        
        public GetSuggestedAppointmentResponse(SoTimeZoneHeader timeZone, SuggestedAppointment response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body is a SuggestedAppointmentEntity, a separate type from the SuggestedAppointment
    /// reply.
    /// </summary>
    [MessageContract(WrapperName = "GetSuggestedAppointmentEntityResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetSuggestedAppointmentEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public SuggestedAppointmentEntity Response;
        public GetSuggestedAppointmentEntityResponse()
        {
        }
        
        public GetSuggestedAppointmentEntityResponse(SoTimeZoneHeader timeZone, SuggestedAppointmentEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns one TaskListItem; GetTaskListItemsResponse below returns an array of them.
    /// </summary>
    [MessageContract(WrapperName = "GetTaskListItemResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTaskListItemResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public TaskListItem Response;
        public GetTaskListItemResponse()
        {
        }
        public GetTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Array form of the task list item reply, under its own wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "GetTaskListItemsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTaskListItemsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public TaskListItem[] Response;
        public GetTaskListItemsResponse()
        {
        }

        /// <summary>
        /// Stores the array reference without copying; the header reaches the base first.
        /// </summary>
        public GetTaskListItemsResponse(SoTimeZoneHeader timeZone, TaskListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
