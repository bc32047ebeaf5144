/*
 * Defines the WCF reply messages for the appointment lookup operations, one class per operation,
 * each carrying an Appointment array in the message body and handing the time zone header to the
 * SoWcfResponse base. The classes are identical except for their wrapper element name. Every
 * wrapper and body member uses the same namespace, so changing it in one class alone would put
 * that reply under a different namespace from the rest. A service builds a reply through the
 * two-argument constructor. The parameterless constructor leaves Response null and uses the base's
 * parameterless constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    /// <summary>
    /// With IsWrapped true, WCF wraps all body members in one element named by WrapperName in
    /// WrapperNamespace, so this string is the reply element clients see for the project
    /// appointments call.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectAppointmentsResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts the array first in the wrapper; with no Name given, its element takes the
        /// field name Response.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        /// <summary>
        /// Leaves Response null and supplies no time zone to the base, so both must be set
        /// afterwards for a complete reply.
        /// </summary>
        public GetProjectAppointmentsResponse() { }
        /// <summary>
        /// The array is stored by reference and not copied, so later changes the caller makes to it
        /// show up in the reply; a null array stays null.
        /// </summary>
        public GetProjectAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The ByType reply has the same single-array body as GetProjectAppointmentsResponse; only the
    /// wrapper name tells the two apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectAppointmentsByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectAppointmentsByTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetProjectAppointmentsByTypeResponse() { }
        public GetProjectAppointmentsByTypeResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Contact replies follow the project pattern exactly, with their own wrapper names.
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactAppointmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsResponse() { }
        public GetContactAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetContactAppointmentsByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactAppointmentsByTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsByTypeResponse() { }
        public GetContactAppointmentsByTypeResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Project member replies reuse the same Appointment array shape, so one Appointment type
    /// serves every lookup in this group.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectMemberAppointmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsResponse() { }
        public GetProjectMemberAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsByTypeResponse() { }
        public GetProjectMemberAppointmentsByTypeResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The wrapper names GetPersonAppointmentsByTaskResponse and
    /// GetPersonAppointmentsByTasksResponse differ by a single letter yet name two separate reply
    /// elements.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonAppointmentsByTaskResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetPersonAppointmentsByTaskResponse() { }
        public GetPersonAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetPersonAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonAppointmentsByTasksResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetPersonAppointmentsByTasksResponse() { }
        public GetPersonAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The TaskHeading reply keeps the same body as the task-based replies above; only its wrapper
    /// name differs.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonAppointmentsByTaskHeadingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetPersonAppointmentsByTaskHeadingResponse() { }
        public GetPersonAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The project task replies mirror the person task replies, with Project in place of Person in
    /// each wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectAppointmentsByTaskResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetProjectAppointmentsByTaskResponse() { }
        public GetProjectAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetProjectAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectAppointmentsByTasksResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetProjectAppointmentsByTasksResponse() { }
        public GetProjectAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetProjectAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectAppointmentsByTaskHeadingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetProjectAppointmentsByTaskHeadingResponse() { }
        /// <summary>
        /// For example, passing a header and a two-element array gives a reply whose Response
        /// element holds both appointments, while the header goes to SoWcfResponse through
        /// base(timeZone).
        /// </summary>
        public GetProjectAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone) { Response = response; }
    }
}
