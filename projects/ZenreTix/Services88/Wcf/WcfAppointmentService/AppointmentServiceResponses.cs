/*
 * Defines twelve WCF message contracts for appointment query replies. Each one carries an array of
 * Appointment records as its only body member and passes a SoTimeZoneHeader to the SoWcfResponse
 * base through its two-argument constructor. Apart from the wrapper element name, the classes are
 * identical. To build a reply, the caller picks the class for the operation, passes the time zone
 * and the result array, and WCF writes the public Response field inside that class's named
 * wrapper. The parameterless constructors leave Response unset.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAppointmentService
{
    #region Appointment

    /// <summary>
    /// Because IsWrapped is true, the body is written inside one element whose name and namespace
    /// come from WrapperName and WrapperNamespace. Renaming either one changes the wire format that
    /// callers parse.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectAppointmentsResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectAppointmentsResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this array the first and only element in the wrapper. Its namespace is the
        /// same as the wrapper's, so the array element is qualified the same way. Adding a second
        /// body member would need a distinct Order to fix its position.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        /// <summary>
        /// This constructor implicitly calls the base parameterless constructor and leaves Response
        /// null. Code that reads Response on an instance built this way must allow for null.
        /// </summary>
        public GetProjectAppointmentsResponse()
        {
        }

        /// <summary>
        /// The time zone header goes only to the base constructor, so this class keeps no field of
        /// its own for it.
        /// </summary>
        public GetProjectAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            // This stores the caller's array reference rather than a copy. Changes made to that
            // array before the message is written will appear in the reply.
            Response = response;
        }
    }

    #endregion Appointment

    #region AppointmentType

    /// <summary>
    /// This class has the same shape as GetProjectAppointmentsResponse. Only the wrapper element
    /// name differs, and that name is what tells the two replies apart in the message body.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectAppointmentsByTypeResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectAppointmentsByTypeResponse : SoWcfResponse
    {
        /// <summary>
        /// The body member attribute repeats the shared namespace and Order 0, so all these replies
        /// lay out their array the same way.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetProjectAppointmentsByTypeResponse()
        {
        }

        public GetProjectAppointmentsByTypeResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion AppointmentType

    #region AppointmentContact

    /// <summary>
    /// This is the contact-keyed reply. Its body layout is unchanged: one Appointment array under
    /// the named wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetContactAppointmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsResponse()
        {
        }

        /// <summary>
        /// As in the other classes, an empty array and a null array are both passed through as
        /// given, with no check here.
        /// </summary>
        public GetContactAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion AppointmentContact

    #region AppointmentContactType

    /// <summary>
    /// Apart from its wrapper name, this class matches GetContactAppointmentsResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsByTypeResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetContactAppointmentsByTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsByTypeResponse()
        {
        }

        public GetContactAppointmentsByTypeResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion AppointmentContactType

    #region AppointmentProjectMember

    /// <summary>
    /// This reply uses its own wrapper name but the same namespace and single-member body as the
    /// classes above.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectMemberAppointmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsResponse()
        {
        }

        public GetProjectMemberAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion AppointmentProjectMember

    #region AppointmentProjectMemberType

    /// <summary>
    /// Only the wrapper name sets this class apart from GetProjectMemberAppointmentsResponse. The
    /// two must keep distinct names so their replies stay distinguishable.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTypeResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsByTypeResponse()
        {
        }

        public GetProjectMemberAppointmentsByTypeResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion AppointmentProjectMemberType

    #region AppointmentTask

    /// <summary>
    /// This begins the task-based group. These classes differ from the earlier ones only in wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonAppointmentsByTaskResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPersonAppointmentsByTaskResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetPersonAppointmentsByTaskResponse()
        {
        }

        public GetPersonAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion AppointmentTask

    #region AppointmentTasks

    /// <summary>
    /// The wrapper name differs from GetPersonAppointmentsByTaskResponse by a single letter, so
    /// take care not to swap the two when editing.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonAppointmentsByTasksResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPersonAppointmentsByTasksResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetPersonAppointmentsByTasksResponse()
        {
        }

        public GetPersonAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion AppointmentTasks

    #region AppointmentTaskHeading

    /// <summary>
    /// Like the others, this class carries no fields beyond Response and whatever SoWcfResponse
    /// holds.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPersonAppointmentsByTaskHeadingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetPersonAppointmentsByTaskHeadingResponse()
        {
        }

        public GetPersonAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion AppointmentTaskHeading

    #region AppointmentProjectTask

    /// <summary>
    /// This is the project-side counterpart of GetPersonAppointmentsByTaskResponse, with an
    /// identical body and a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectAppointmentsByTaskResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectAppointmentsByTaskResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetProjectAppointmentsByTaskResponse()
        {
        }

        public GetProjectAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion AppointmentProjectTask

    #region AppointmentProjectTasks

    /// <summary>
    /// This reply also differs by one letter from GetProjectAppointmentsByTaskResponse. A
    /// mismatched wrapper name would change which element callers see.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectAppointmentsByTasksResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectAppointmentsByTasksResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetProjectAppointmentsByTasksResponse()
        {
        }

        public GetProjectAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion AppointmentProjectTasks

    #region AppointmentProjectTaskHeading

    /// <summary>
    /// This is the last reply contract, with the same wrapper namespace as every other class here.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectAppointmentsByTaskHeadingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetProjectAppointmentsByTaskHeadingResponse()
        {
        }

        /// <summary>
        /// As elsewhere, this constructor hands the time zone to the base and stores the array
        /// reference unchanged.
        /// </summary>
        public GetProjectAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion AppointmentProjectTaskHeading
}
