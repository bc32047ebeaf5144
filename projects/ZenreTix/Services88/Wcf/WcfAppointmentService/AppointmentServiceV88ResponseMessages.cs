/*
 * Defines the message contracts that carry appointment, calendar, alarm, lead,
 * suggested-appointment and task results back to WCF callers. Each class derives from
 * SoWcfResponse, so any header data the base adds travels with it. Each class also declares one
 * body member, Response, under a fixed wrapper element and namespace. The two-argument
 * constructors pass the time-zone header to the base constructor and then store the result. The
 * parameterless constructors leave Response null until it is assigned.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Wcf.WcfAppointmentService
{
    #region WCF response type-wrappers

    /// <summary>
    /// AppointmentSyncData WCF response wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetMySyncAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetMySyncAppointmentsResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places this array first and only among the body parts; IsWrapped on the class
        /// puts it inside a GetMySyncAppointmentsResponse element, so renaming the wrapper or
        /// namespace changes the XML that clients must match.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public AppointmentSyncData[] Response;

        /// <summary>
        /// Creates an empty wrapper with Response still null; no time-zone header is passed to the
        /// base.
        /// </summary>
        public GetMySyncAppointmentsResponse()
        {
        }

        /// <summary>
        /// The header goes to SoWcfResponse before the body runs, so the base is set up by the time
        /// Response is assigned.
        /// </summary>
        public GetMySyncAppointmentsResponse(SoTimeZoneHeader timeZone, AppointmentSyncData[] response) : base(timeZone)
        {
            // Stores the array reference as given, with no copy and no check, so a null or empty
            // array reaches the message unchanged.
            this.Response = response;
        }
    }

    /// <summary>
    /// DayInformationListItem WCF response wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetDayInformationListByDatesAndAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDayInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        /// <summary>
        /// One body member holding the day information list; the wrapper element name is what
        /// distinguishes this reply on the wire from the activity and red-letter replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DayInformationListItem[] Response;

        public GetDayInformationListByDatesAndAssociateResponse()
        {
        }

        /// <summary>
        /// Same pattern as the sync-appointment wrapper: the header goes to the base, and the
        /// caller's array is kept by reference.
        /// </summary>
        public GetDayInformationListByDatesAndAssociateResponse(SoTimeZoneHeader timeZone, DayInformationListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// ActivityInformationListItem WCF response wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetActivityInformationListByDatesAndAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetActivityInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        /// <summary>
        /// The activity list shares namespace and Order 0 with its neighbours, but it has its own
        /// element type, ActivityInformationListItem.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ActivityInformationListItem[] Response;

        public GetActivityInformationListByDatesAndAssociateResponse()
        {
        }

        /// <summary>
        /// The array is assigned directly, so any later change the caller makes to it before
        /// serialization shows up in the reply.
        /// </summary>
        public GetActivityInformationListByDatesAndAssociateResponse(SoTimeZoneHeader timeZone, ActivityInformationListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// RedLetterInformationListItem WCF response wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetRedLetterInformationListByDatesAndAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetRedLetterInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        /// <summary>
        /// Like the other list replies, this has no null-handling attribute, so how a null array is
        /// written is left to the serializer's default.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public RedLetterInformationListItem[] Response;
        public GetRedLetterInformationListByDatesAndAssociateResponse()
        {
        }
        /// <summary>
        /// Takes the time-zone header and the red-letter array; the array is stored without
        /// validation.
        /// </summary>
        public GetRedLetterInformationListByDatesAndAssociateResponse(SoTimeZoneHeader timeZone, RedLetterInformationListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// MultiAlarmData WCF response wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetAlarmsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAlarmsResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the list replies, this carries a single MultiAlarmData object rather than an
        /// array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public MultiAlarmData Response;

        public GetAlarmsResponse()
        {
        }

        /// <summary>
        /// Passes the header to the base and keeps the alarm object reference as it is.
        /// </summary>
        public GetAlarmsResponse(SoTimeZoneHeader timeZone, MultiAlarmData response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// GenerateLeadResponse
    /// </summary>
    [MessageContract(WrapperName = "GenerateLeadResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GenerateLeadResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds one SalesActivity. RequestForInfoResponse below has the same body type, and the
        /// two differ only in wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SalesActivity Response;

        public GenerateLeadResponse()
        {
        }

        public GenerateLeadResponse(SoTimeZoneHeader timeZone, SalesActivity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// RequestForInfoResponse
    /// </summary>
    [MessageContract(WrapperName = "RequestForInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RequestForInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// Same SalesActivity body as GenerateLeadResponse; the wrapper name RequestForInfoResponse
        /// is all that tells the two replies apart in XML.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SalesActivity Response;

        public RequestForInfoResponse()
        {
        }

        public RequestForInfoResponse(SoTimeZoneHeader timeZone, SalesActivity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetSuggestedAppointmentResponse
    /// </summary>
    [MessageContract(WrapperName = "GetSuggestedAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSuggestedAppointmentResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries a single SuggestedAppointment, while the next class carries the related
        /// SuggestedAppointmentEntity under its own wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SuggestedAppointment Response;

        public GetSuggestedAppointmentResponse()
        {
        }

        public GetSuggestedAppointmentResponse(SoTimeZoneHeader timeZone, SuggestedAppointment response) : base(timeZone)
        {
            this.Response = response;
        }
    }



    /// <summary>
    /// GetSuggestedAppointmentEntityResponse
    /// </summary>
    [MessageContract(WrapperName = "GetSuggestedAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSuggestedAppointmentEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Body member for the entity form of a suggested appointment, kept in a separate contract
        /// so each operation has its own wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SuggestedAppointmentEntity Response;

        public GetSuggestedAppointmentEntityResponse()
        {
        }

        public GetSuggestedAppointmentEntityResponse(SoTimeZoneHeader timeZone, SuggestedAppointmentEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetTaskListItemResponse
    /// </summary>
    [MessageContract(WrapperName = "GetTaskListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTaskListItemResponse : SoWcfResponse
    {
        /// <summary>
        /// A single TaskListItem; GetTaskListItemsResponse below uses an array of the same type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public TaskListItem Response;

        public GetTaskListItemResponse()
        {
        }

        public GetTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetTaskListItemsResponse
    /// </summary>
    [MessageContract(WrapperName = "GetTaskListItemsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTaskListItemsResponse : SoWcfResponse
    {
        /// <summary>
        /// Array form of the task reply, so a caller can receive several TaskListItem values in one
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public TaskListItem[] Response;

        public GetTaskListItemsResponse()
        {
        }

        /// <summary>
        /// Stores the task array as given after the base handles the time-zone header.
        /// </summary>
        public GetTaskListItemsResponse(SoTimeZoneHeader timeZone, TaskListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    #endregion
}
