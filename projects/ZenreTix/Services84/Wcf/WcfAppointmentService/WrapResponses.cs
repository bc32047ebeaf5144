/*
 * Defines the reply messages for the appointment service, one class per operation. Each class
 * derives from SoWcfResponse and carries one body member, Response, which holds a single
 * Appointment, an Appointment array, or an array of day or activity information items. The
 * MessageContract attribute wraps that member in an element named after the reply, in one shared
 * namespace, so the wrapper names and namespace are part of the wire contract. A service method
 * builds a reply with the two-argument constructor, which hands the time zone header to the base
 * class and stores the payload as given.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    /// <summary>
    /// WrapperName and WrapperNamespace set the outer XML element of this reply. Because IsWrapped
    /// is true, the body member is nested inside that element instead of sitting directly in the
    /// body, so changing either string changes what clients must parse.
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetContactAppointmentsByTaskResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 places this member first inside the wrapper, and it is the only body member.
        /// No Name is set, so its element name comes from the field name Response, in the same
        /// namespace as the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment[] Response;

        /// <summary>
        /// Declaring the two-argument constructor removes the implicit parameterless one in C#, so
        /// this empty constructor keeps a way to create the message without arguments; Response
        /// then stays null.
        /// </summary>
        public GetContactAppointmentsByTaskResponse() { }
        /// <summary>
        /// The time zone header goes to the base constructor. The array reference is stored without
        /// a copy, so later changes to the caller's array show up in the reply, and a null or empty
        /// array is accepted without a check.
        /// </summary>
        public GetContactAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This reply has the same shape as the single-task reply above; only the wrapper name differs,
    /// so clients tell the two apart by the wrapper element alone.
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetContactAppointmentsByTasksResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsByTasksResponse() { }
        public GetContactAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The wrapper name is the only difference from the contact-by-task replies; the payload is
    /// again an Appointment array.
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetContactAppointmentsByTaskHeadingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsByTaskHeadingResponse() { }
        public GetContactAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Unlike most replies in this file, this one carries a single Appointment instead of an array.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPublishedAppointmentResponse : SoWcfResponse
    {
        /// <summary>
        /// A single Appointment, not an array, so the body holds one Appointment element inside the
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment Response;

        public GetPublishedAppointmentResponse() { }
        public GetPublishedAppointmentResponse(SoTimeZoneHeader timeZone, Appointment response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This is the plural counterpart of the previous reply: the same wrapper namespace, with an
    /// Appointment array as the payload.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPublishedAppointmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment[] Response;

        public GetPublishedAppointmentsResponse() { }
        public GetPublishedAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This follows the same pattern with its own wrapper name; the constructor only forwards the
    /// header and stores the array.
    /// </summary>
    [MessageContract(WrapperName = "GetMyPublishedAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMyPublishedAppointmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment[] Response;

        public GetMyPublishedAppointmentsResponse() { }
        public GetMyPublishedAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This is another Appointment-array reply; only WrapperName separates it from the
    /// published-appointments replies.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedProjectAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPublishedProjectAppointmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment[] Response;

        public GetPublishedProjectAppointmentsResponse() { }
        public GetPublishedProjectAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This reply differs from GetContactAppointmentsByTaskHeadingResponse only in its wrapper
    /// name, so the two must keep distinct names to stay separate on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAppointmentsByTaskHeadingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment[] Response;

        public GetAppointmentsByTaskHeadingResponse() { }
        public GetAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This is the diary reply for one associate; the payload is an Appointment array, as with the
    /// group and multi-associate diary replies further down.
    /// </summary>
    [MessageContract(WrapperName = "GetAssociateDiaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAssociateDiaryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment[] Response;

        public GetAssociateDiaryResponse() { }
        public GetAssociateDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This follows the same wrapped pattern, holding an Appointment array under its own wrapper
    /// element.
    /// </summary>
    [MessageContract(WrapperName = "GetDiaryByGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDiaryByGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment[] Response;

        public GetDiaryByGroupResponse() { }
        public GetDiaryByGroupResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This is the second reply here with a single Appointment instead of an array, matching
    /// GetPublishedAppointmentResponse in shape.
    /// </summary>
    [MessageContract(WrapperName = "UpdateAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class UpdateAppointmentResponse : SoWcfResponse
    {
        /// <summary>
        /// One Appointment element is written inside the wrapper; a null passed to the constructor
        /// is stored unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment Response;

        public UpdateAppointmentResponse() { }
        public UpdateAppointmentResponse(SoTimeZoneHeader timeZone, Appointment response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The plural diary reply has the same payload type as GetAssociateDiaryResponse and a
    /// different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetAssociatesDiaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAssociatesDiaryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment[] Response;

        public GetAssociatesDiaryResponse() { }
        public GetAssociatesDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This follows the same pattern, with an Appointment array under the
    /// GetAppointmentRecordsResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentRecordsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAppointmentRecordsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Appointment[] Response;

        public GetAppointmentRecordsResponse() { }
        public GetAppointmentRecordsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The payload here switches to DayInformationListItem, so this reply and the next are the only
    /// ones in the file not built on Appointment.
    /// </summary>
    [MessageContract(WrapperName = "GetDayInformationListByDatesAndAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDayInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        /// <summary>
        /// Day information items take the same Order 0 slot and the same namespace that the
        /// Appointment arrays use in the other replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DayInformationListItem[] Response;

        public GetDayInformationListByDatesAndAssociateResponse() { }
        public GetDayInformationListByDatesAndAssociateResponse(SoTimeZoneHeader timeZone, DayInformationListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The wrapper pattern is the same, with an ActivityInformationListItem array as the payload.
    /// </summary>
    [MessageContract(WrapperName = "GetActivityInformationListByDatesAndAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetActivityInformationListByDatesAndAssociateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ActivityInformationListItem[] Response;

        public GetActivityInformationListByDatesAndAssociateResponse() { }
        public GetActivityInformationListByDatesAndAssociateResponse(SoTimeZoneHeader timeZone, ActivityInformationListItem[] response) : base(timeZone)
        {
            // As in every constructor in this file, the items are stored without checks and are
            // serialized from this field.
            this.Response = response;
        }
    }
}
