/*
 * Defines the WCF message contracts that carry results back from twelve appointment query
 * operations. Each class wraps its body in an element named after the operation plus "Response",
 * in one shared service namespace, and carries one body member: an array of Appointment records.
 * The time zone header given to the second constructor goes to the SoWcfResponse base, so service
 * code builds the array first, then constructs the response with the caller's header and returns
 * it. The classes differ only in wrapper name.
 */
namespace ZenreTix.Services84.Wcf.WcfAppointmentService {

using System.ServiceModel;
using ZenreTix.Services84.Wcf;

/// <summary>
/// Response message for “GetContactAppointmentsByType”.
/// </summary>
[MessageContract (WrapperName = "GetContactAppointmentsByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetContactAppointmentsByTypeResponse : SoWcfResponse {

	/// <summary>
	/// Order 0 makes the array the first and only element inside the
	/// GetContactAppointmentsByTypeResponse wrapper; its namespace matches the wrapper namespace,
	/// so changing either string changes the XML that clients must read.
	/// </summary>
	[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
	public Appointment[] Response;

	/// <summary>
	/// Parameterless constructor leaves Response null and sets no header through the base, giving
	/// the serializer an empty instance to fill when a message is read.
	/// </summary>
	public GetContactAppointmentsByTypeResponse () { }

	/// <summary>
	/// The array is stored by reference, not copied, so changes the caller makes to it before the
	/// message is written appear in the response; a null array is stored as given.
	/// </summary>
	public GetContactAppointmentsByTypeResponse (SoTimeZoneHeader timeZone, Appointment[] response) : base (timeZone) { Response = response; }

}

/// <summary>
/// Response message for “GetProjectMemberAppointments”.
/// </summary>
[MessageContract (WrapperName = "GetProjectMemberAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetProjectMemberAppointmentsResponse : SoWcfResponse {

	/// <summary>
	/// Because IsWrapped is true, this field is written as a child of the
	/// GetProjectMemberAppointmentsResponse element rather than as the root of the body.
	/// </summary>
	[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
	public Appointment[] Response;

	public GetProjectMemberAppointmentsResponse () { }

	/// <summary>
	/// timeZone is handed only to the base constructor; this class keeps no field of its own for
	/// it.
	/// </summary>
	public GetProjectMemberAppointmentsResponse (SoTimeZoneHeader timeZone, Appointment[] response) : base (timeZone) { Response = response; }

}

/// <summary>
/// Response message for “GetProjectMemberAppointmentsByType”.
/// </summary>
[MessageContract (WrapperName = "GetProjectMemberAppointmentsByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetProjectMemberAppointmentsByTypeResponse : SoWcfResponse {

	/// <summary>
	/// A null field and an empty array are both accepted here; nothing in this class replaces null
	/// with an empty array.
	/// </summary>
	[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
	public Appointment[] Response;

	public GetProjectMemberAppointmentsByTypeResponse () { }

	public GetProjectMemberAppointmentsByTypeResponse (SoTimeZoneHeader timeZone, Appointment[] response) : base (timeZone) { Response = response; }

}

/// <summary>
/// Response message for “GetPersonAppointmentsByTask”.
/// </summary>
[MessageContract (WrapperName = "GetPersonAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetPersonAppointmentsByTaskResponse : SoWcfResponse {

	/// <summary>
	/// Although the operation takes a single task, the body is still an array, so the result can
	/// hold any number of appointments, including none.
	/// </summary>
	[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
	public Appointment[] Response;

	public GetPersonAppointmentsByTaskResponse () { }

	public GetPersonAppointmentsByTaskResponse (SoTimeZoneHeader timeZone, Appointment[] response) : base (timeZone) { Response = response; }

}

/// <summary>
/// Response message for “GetPersonAppointmentsByTasks”.
/// </summary>
[MessageContract (WrapperName = "GetPersonAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetPersonAppointmentsByTasksResponse : SoWcfResponse {

	/// <summary>
	/// No Name is set on the attribute, so the element name comes from the field name Response;
	/// renaming the field renames the element on the wire.
	/// </summary>
	[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
	public Appointment[] Response;

	public GetPersonAppointmentsByTasksResponse () { }

	public GetPersonAppointmentsByTasksResponse (SoTimeZoneHeader timeZone, Appointment[] response) : base (timeZone) { Response = response; }

}

/// <summary>
/// Response message for “GetPersonAppointmentsByTaskHeading”.
/// </summary>
[MessageContract (WrapperName = "GetPersonAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetPersonAppointmentsByTaskHeadingResponse : SoWcfResponse {

	/// <summary>
	/// Only the wrapper name tells this class apart from the by-task responses above, so it must
	/// match the name the client expects for this operation.
	/// </summary>
	[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
	public Appointment[] Response;

	public GetPersonAppointmentsByTaskHeadingResponse () { }

	public GetPersonAppointmentsByTaskHeadingResponse (SoTimeZoneHeader timeZone, Appointment[] response) : base (timeZone) { Response = response; }

}

/// <summary>
/// Response message for “GetProjectAppointmentsByTask”.
/// </summary>
[MessageContract (WrapperName = "GetProjectAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetProjectAppointmentsByTaskResponse : SoWcfResponse {

	[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
	public Appointment[] Response;

	public GetProjectAppointmentsByTaskResponse () { }

	/// <summary>
	/// Same (header, array) shape as every other response here, so service code can build any of
	/// them the same way.
	/// </summary>
	public GetProjectAppointmentsByTaskResponse (SoTimeZoneHeader timeZone, Appointment[] response) : base (timeZone) { Response = response; }

}

/// <summary>
/// Response message for “GetProjectAppointmentsByTasks”.
/// </summary>
[MessageContract (WrapperName = "GetProjectAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetProjectAppointmentsByTasksResponse : SoWcfResponse {

	[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
	public Appointment[] Response;

	public GetProjectAppointmentsByTasksResponse () { }

	public GetProjectAppointmentsByTasksResponse (SoTimeZoneHeader timeZone, Appointment[] response) : base (timeZone) { Response = response; }

}

/// <summary>
/// Response message for “GetProjectAppointmentsByTaskHeading”.
/// </summary>
[MessageContract (WrapperName = "GetProjectAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetProjectAppointmentsByTaskHeadingResponse : SoWcfResponse {

	/// <summary>
	/// Shares the wrapper namespace used by the member namespace, keeping all elements of this
	/// message in one XML namespace.
	/// </summary>
	[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
	public Appointment[] Response;

	public GetProjectAppointmentsByTaskHeadingResponse () { }

	public GetProjectAppointmentsByTaskHeadingResponse (SoTimeZoneHeader timeZone, Appointment[] response) : base (timeZone) { Response = response; }

}

/// <summary>
/// Response message for “GetProjectMemberAppointmentsByTask”.
/// </summary>
[MessageContract (WrapperName = "GetProjectMemberAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetProjectMemberAppointmentsByTaskResponse : SoWcfResponse {

	[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
	public Appointment[] Response;

	public GetProjectMemberAppointmentsByTaskResponse () { }

	public GetProjectMemberAppointmentsByTaskResponse (SoTimeZoneHeader timeZone, Appointment[] response) : base (timeZone) { Response = response; }

}

/// <summary>
/// Response message for “GetProjectMemberAppointmentsByTasks”.
/// </summary>
[MessageContract (WrapperName = "GetProjectMemberAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetProjectMemberAppointmentsByTasksResponse : SoWcfResponse {

	/// <summary>
	/// Holds the combined result for several tasks in one flat array; the message itself keeps no
	/// grouping by task.
	/// </summary>
	[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
	public Appointment[] Response;

	public GetProjectMemberAppointmentsByTasksResponse () { }

	public GetProjectMemberAppointmentsByTasksResponse (SoTimeZoneHeader timeZone, Appointment[] response) : base (timeZone) { Response = response; }

}

/// <summary>
/// Response message for “GetProjectMemberAppointmentsByTaskHeading”.
/// </summary>
[MessageContract (WrapperName = "GetProjectMemberAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetProjectMemberAppointmentsByTaskHeadingResponse : SoWcfResponse {

	[MessageBodyMember (Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
	public Appointment[] Response;

	public GetProjectMemberAppointmentsByTaskHeadingResponse () { }

	/// <summary>
	/// Last response in the file; like the others it adds no checks, so whatever array and header
	/// the caller passes are sent unchanged.
	/// </summary>
	public GetProjectMemberAppointmentsByTaskHeadingResponse (SoTimeZoneHeader timeZone, Appointment[] response) : base (timeZone) { Response = response; }

}

}
