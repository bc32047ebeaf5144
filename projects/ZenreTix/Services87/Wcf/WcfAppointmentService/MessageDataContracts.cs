/*
 * Defines the reply messages for the appointment service operations, one class per operation. Each
 * class holds a single payload field inside an element named after the operation, all in one
 * shared namespace. Each derives from SoWcfResponse, whose constructor receives the time zone
 * value. A service method builds a reply with the two-argument constructor. The parameterless
 * constructor yields an instance with Response null and the base built with no arguments.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    /// <summary>
    /// IsWrapped = true puts the body members inside one element named by WrapperName in
    /// WrapperNamespace. Renaming either changes the element that readers of the message must
    /// match, so both must stay in step with the clients' contract.
    /// </summary>
    [MessageContract(
        WrapperName = "GetDayInformationListByDatesAndAssociateResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetDayInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 places this field first in the wrapper. With no Name set, the element is
        /// called Response, qualified by the same namespace as the wrapper. Null and an empty array
        /// are distinct values here, and the parameterless constructor leaves it null, so readers
        /// must handle both.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        public DayInformationListItem[] Response;

        /// <summary>
        /// Leaves Response null, so an instance can be created first and have its field set
        /// afterwards.
        /// </summary>
        public GetDayInformationListByDatesAndAssociateResponse()
        {
        }

        /// <summary>
        /// Stores the array reference as given, without copying it. Changes the caller makes to
        /// that array later still show up in this reply.
        /// </summary>
        public GetDayInformationListByDatesAndAssociateResponse(
            SoTimeZoneHeader timeZone,
            DayInformationListItem[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as the day-information reply; only the wrapper name and the element type of
    /// Response differ.
    /// </summary>
    [MessageContract(
        WrapperName = "GetActivityInformationListByDatesAndAssociateResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetActivityInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        public ActivityInformationListItem[] Response;

        public GetActivityInformationListByDatesAndAssociateResponse()
        {
        }

        public GetActivityInformationListByDatesAndAssociateResponse(
            SoTimeZoneHeader timeZone,
            ActivityInformationListItem[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    [MessageContract(
        WrapperName = "GetRedLetterInformationListByDatesAndAssociateResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetRedLetterInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        public RedLetterInformationListItem[] Response;

        public GetRedLetterInformationListByDatesAndAssociateResponse()
        {
        }

        public GetRedLetterInformationListByDatesAndAssociateResponse(
            SoTimeZoneHeader timeZone,
            RedLetterInformationListItem[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Unlike the list replies above, Response here is a single MultiAlarmData object rather than
    /// an array, so it holds one object or null.
    /// </summary>
    [MessageContract(
        WrapperName = "GetAlarmsResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetAlarmsResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        public MultiAlarmData Response;

        public GetAlarmsResponse()
        {
        }

        /// <summary>
        /// Nothing here checks the argument. Passing null gives a reply whose Response carries no
        /// object.
        /// </summary>
        public GetAlarmsResponse(
            SoTimeZoneHeader timeZone,
            MultiAlarmData response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// GenerateLeadResponse and RequestForInfoResponse carry the same SalesActivity payload. On the
    /// wire they differ only in the wrapper element name, which is what tells them apart.
    /// </summary>
    [MessageContract(
        WrapperName = "GenerateLeadResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GenerateLeadResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        public SalesActivity Response;

        public GenerateLeadResponse()
        {
        }

        public GenerateLeadResponse(
            SoTimeZoneHeader timeZone,
            SalesActivity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
        WrapperName = "RequestForInfoResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class RequestForInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        public SalesActivity Response;

        public RequestForInfoResponse()
        {
        }

        public RequestForInfoResponse(SoTimeZoneHeader timeZone,
            SalesActivity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This reply and GetSuggestedAppointmentEntityResponse below are separate types with different
    /// payloads (SuggestedAppointment versus SuggestedAppointmentEntity), so their Response fields
    /// are not interchangeable.
    /// </summary>
    [MessageContract(
        WrapperName = "GetSuggestedAppointmentResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetSuggestedAppointmentResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        public SuggestedAppointment Response;

        public GetSuggestedAppointmentResponse()
        {
        }

        public GetSuggestedAppointmentResponse(SoTimeZoneHeader timeZone,
            SuggestedAppointment response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
        WrapperName = "GetSuggestedAppointmentEntityResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetSuggestedAppointmentEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        public SuggestedAppointmentEntity Response;

        public GetSuggestedAppointmentEntityResponse()
        {
        }

        public GetSuggestedAppointmentEntityResponse(
            SoTimeZoneHeader timeZone,
            SuggestedAppointmentEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The single-item and list task replies share TaskListItem as their item type.
    /// GetTaskListItemsResponse differs only by holding an array.
    /// </summary>
    [MessageContract(
        WrapperName = "GetTaskListItemResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetTaskListItemResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        public TaskListItem Response;

        public GetTaskListItemResponse()
        {
        }

        public GetTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
        WrapperName = "GetTaskListItemsResponse",
        WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetTaskListItemsResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87")]
        public TaskListItem[] Response;

        public GetTaskListItemsResponse()
        {
        }

        public GetTaskListItemsResponse(SoTimeZoneHeader timeZone, TaskListItem[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
