/*
 * Defines twelve WCF message-contract response types that differ only in their class and wrapper
 * names. Each carries one Appointment array as its sole body member and passes a SoTimeZoneHeader
 * to the SoWcfResponse base. A service builds one with the two-argument constructor, which first
 * runs the base constructor with the time zone and then stores the array. Because every contract
 * is wrapped, the array is written inside an element named by WrapperName, and all twelve use one
 * wrapper namespace, so renaming a WrapperName changes the element clients must expect.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Web.Services.Protocols;
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// Get a list of appointments for a contact
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetContactAppointmentsResponse : SoWcfResponse
    {
        /// <summary>
        /// With IsWrapped true, this array is the only body element inside the
        /// GetContactAppointmentsResponse wrapper; Order 0 puts it first, which only matters if
        /// another body member is added.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        /// <summary>
        /// Builds an instance with no header or array, so Response stays null; this only compiles
        /// because SoWcfResponse offers a parameterless constructor.
        /// </summary>
        public GetContactAppointmentsResponse()
        {
        }

        /// <summary>
        /// The base constructor runs before this body, so the time zone is already set on the base
        /// when Response is assigned.
        /// </summary>
        public GetContactAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            // Stores the caller's array reference, not a copy, so later changes to its elements
            // show in this response; a null argument leaves Response null, while an empty array
            // gives an empty result.
            this.Response = response;
        }
    }

    /// <summary>
    /// Get a list of appointments for a contact filtered on type
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetContactAppointmentsByTypeResponse : SoWcfResponse
    {
        /// <summary>
        /// No filtering happens in this class; it only carries whatever array it is given, wrapped
        /// in GetContactAppointmentsByTypeResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsByTypeResponse()
        {
        }

        /// <summary>
        /// Argument order is time zone first, array second, in every type in this file.
        /// </summary>
        public GetContactAppointmentsByTypeResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Get a list of appointments for project members
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectMemberAppointmentsResponse : SoWcfResponse
    {
        /// <summary>
        /// The element name comes from the field name Response, qualified by the shared namespace,
        /// inside the GetProjectMemberAppointmentsResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsResponse()
        {
        }

        public GetProjectMemberAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            // Assignment is the only work done after the base call; the array's length and
            // contents are not checked.
            this.Response = response;
        }
    }

    /// <summary>
    /// Get a list of appointments for project members filtered on type
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTypeResponse : SoWcfResponse
    {
        /// <summary>
        /// Same body layout as the other eleven types, so one client-side reader shape fits every
        /// wrapper in this file.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsByTypeResponse()
        {
        }

        /// <summary>
        /// timeZone is handed straight to the base without a null check here.
        /// </summary>
        public GetProjectMemberAppointmentsByTypeResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Get a list of person appointments for a task.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonAppointmentsByTaskResponse : SoWcfResponse
    {
        /// <summary>
        /// The field is public and writable, so code holding the response can replace the array
        /// after construction.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        /// <summary>
        /// Leaves both the base state and Response at what a parameterless build gives them.
        /// </summary>
        public GetPersonAppointmentsByTaskResponse()
        {
        }

        public GetPersonAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            // An array shared with another response object would be serialized twice with
            // identical contents, since neither holds its own copy.
            this.Response = response;
        }
    }

    /// <summary>
    /// Get a list of person appointments for a task associated to the given System.Array&lt;Object&gt; object and System.Array&lt;Object&gt; id
    /// </summary>
    [MessageContract(WrapperName = "GetPersonAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonAppointmentsByTasksResponse : SoWcfResponse
    {
        /// <summary>
        /// Although several requests may feed this type, the result is still one flat Appointment
        /// array, not one array per request item.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetPersonAppointmentsByTasksResponse()
        {
        }

        /// <summary>
        /// Calls the same base constructor as every other type here, so time zone handling is
        /// identical across them.
        /// </summary>
        public GetPersonAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Get a list of person appointments for a task heading.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonAppointmentsByTaskHeadingResponse : SoWcfResponse
    {
        /// <summary>
        /// Wrapped in GetPersonAppointmentsByTaskHeadingResponse; the field name must stay Response
        /// unless clients change too.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetPersonAppointmentsByTaskHeadingResponse()
        {
        }

        public GetPersonAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            // Keeps the reference as given, null included.
            this.Response = response;
        }
    }

    /// <summary>
    /// Get a list of project appointments for a task.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectAppointmentsByTaskResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 is the same value used by every body member in this file.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetProjectAppointmentsByTaskResponse()
        {
        }

        /// <summary>
        /// Both arguments may be null here; nothing in this constructor rejects them.
        /// </summary>
        public GetProjectAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Get a list of project appointments for a task associated to the given System.Array&lt;Object&gt; object and System.Array&lt;Object&gt; id
    /// </summary>
    [MessageContract(WrapperName = "GetProjectAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectAppointmentsByTasksResponse : SoWcfResponse
    {
        /// <summary>
        /// A single array carries the combined result under the
        /// GetProjectAppointmentsByTasksResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetProjectAppointmentsByTasksResponse()
        {
        }

        public GetProjectAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            // Only the reference is stored; the caller still owns the array.
            this.Response = response;
        }
    }

    /// <summary>
    /// Get a list of project appointments for a task heading.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectAppointmentsByTaskHeadingResponse : SoWcfResponse
    {
        /// <summary>
        /// Wrapped in GetProjectAppointmentsByTaskHeadingResponse, with the same namespace and
        /// order as the rest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetProjectAppointmentsByTaskHeadingResponse()
        {
        }

        public GetProjectAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            // Assigned after the base call, as in every other type.
            this.Response = response;
        }
    }

    /// <summary>
    /// Get a list of project member appointments for a task.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTaskResponse : SoWcfResponse
    {
        /// <summary>
        /// The single body member here, like each sibling, is an Appointment array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsByTaskResponse()
        {
        }

        /// <summary>
        /// The header goes to the base, and only the array stays on this class.
        /// </summary>
        public GetProjectMemberAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Get a list of project members appointments for a task associated to the given System.Array&lt;Object&gt; object and System.Array&lt;Object&gt; id
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTasksResponse : SoWcfResponse
    {
        /// <summary>
        /// Last of the twelve; its wrapper GetProjectMemberAppointmentsByTasksResponse differs from
        /// the by-task variant by one letter, so a mistyped WrapperName would go unnoticed by the
        /// compiler.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsByTasksResponse()
        {
        }

        public GetProjectMemberAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            // Stores the given array reference, so a null or empty array passes through unchanged.
            this.Response = response;
        }
    }
}
