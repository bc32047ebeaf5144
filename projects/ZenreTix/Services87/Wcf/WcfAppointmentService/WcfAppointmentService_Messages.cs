/*
 * Defines the wrapped SOAP response messages for the appointment service, one class per operation.
 * Each class derives from SoWcfResponse and carries a single body element named Response, which
 * holds an appointment entity, a suggested appointment, a flag, a string or an array of
 * appointments. The service code builds a response through the two-argument constructor, passing
 * the time zone header and the result. WCF reads the attributes to decide how the message body is
 * laid out on the wire. The classes share no state.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
	/// <summary>
	/// With IsWrapped set to true, WCF writes the body members inside one element named by
	/// WrapperName in WrapperNamespace, so clients match the response by that element name.
	/// Changing either value changes the wire format and breaks clients built against the current
	/// contract.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultAppointmentEntityFromSaleSuggestionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultAppointmentEntityFromSaleSuggestionResponse : SoWcfResponse
	{
		/// <summary>
		/// With no Name given, the element takes the field name, Response, and is placed in the
		/// given namespace. Order 0 sets its position among body members. There is only one here,
		/// but a member added later would need a higher Order to come after it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public AppointmentEntity Response;

		/// <summary>
		/// WCF calls this empty constructor when it creates the message while reading an incoming
		/// response. Response stays null until the body is read.
		/// </summary>
		public CreateDefaultAppointmentEntityFromSaleSuggestionResponse()
		{
		}

		/// <summary>
		/// Hands timeZone to the SoWcfResponse constructor and stores the result unchanged. A null
		/// response is accepted and sent as is.
		/// </summary>
		public CreateDefaultAppointmentEntityFromSaleSuggestionResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Unlike the entity-returning messages around it, the body here is typed as
	/// SuggestedAppointment. Callers must deserialize it as that type, not as AppointmentEntity.
	/// </summary>
	[MessageContract(WrapperName = "GetNextSuggestedAppointmentBySaleResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetNextSuggestedAppointmentBySaleResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public SuggestedAppointment Response;

		public GetNextSuggestedAppointmentBySaleResponse()
		{
		}

		public GetNextSuggestedAppointmentBySaleResponse(SoTimeZoneHeader timeZone, SuggestedAppointment response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Same layout as the other entity responses: one AppointmentEntity body element at Order 0
	/// inside the named wrapper.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultReOpenAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultReOpenAppointmentResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public AppointmentEntity Response;

		public CreateDefaultReOpenAppointmentResponse()
		{
		}

		public CreateDefaultReOpenAppointmentResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Carries an AppointmentEntity, like the sale-suggestion response above. Only the wrapper name
	/// tells the two messages apart on the wire.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultAppointmentEntityFromProjectSuggestionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultAppointmentEntityFromProjectSuggestionResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public AppointmentEntity Response;

		public CreateDefaultAppointmentEntityFromProjectSuggestionResponse()
		{
		}

		public CreateDefaultAppointmentEntityFromProjectSuggestionResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// The wrapper name is the only difference on the wire from the other single-entity responses
	/// in this file.
	/// </summary>
	[MessageContract(WrapperName = "CreateAppointmentForUIDResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateAppointmentForUIDResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public AppointmentEntity Response;

		public CreateAppointmentForUIDResponse()
		{
		}

		public CreateAppointmentForUIDResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Same shape as CreateAppointmentForUIDResponse. The two classes can be swapped in code, but
	/// their wrapper element names differ on the wire.
	/// </summary>
	[MessageContract(WrapperName = "GetAppointmentFromUIDResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetAppointmentFromUIDResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public AppointmentEntity Response;

		public GetAppointmentFromUIDResponse()
		{
		}

		public GetAppointmentFromUIDResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// A bool body member is a value type, so this response always carries true or false. A
	/// default-constructed instance holds false.
	/// </summary>
	[MessageContract(WrapperName = "CanAssignToProjectMemberResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CanAssignToProjectMemberResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;

		public CanAssignToProjectMemberResponse()
		{
		}

		public CanAssignToProjectMemberResponse(SoTimeZoneHeader timeZone, bool response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// The result travels as a plain string. A null passed to the constructor is stored unchanged,
	/// and nothing here checks the value.
	/// </summary>
	[MessageContract(WrapperName = "GetUIDFromAppointmentIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetUIDFromAppointmentIdResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public string Response;

		public GetUIDFromAppointmentIdResponse()
		{
		}

		public GetUIDFromAppointmentIdResponse(SoTimeZoneHeader timeZone, string response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// The wrapper name repeats "Response", and clients must match it exactly as written.
	/// </summary>
	[MessageContract(WrapperName = "UpdateAppointmentFromIcsResponseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class UpdateAppointmentFromIcsResponseResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;

		public UpdateAppointmentFromIcsResponseResponse()
		{
		}

		public UpdateAppointmentFromIcsResponseResponse(SoTimeZoneHeader timeZone, bool response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// The body is an array of Appointment. The constructor stores whatever reference it gets, so a
	/// null array and an empty array reach the serializer as they are; neither is replaced by the
	/// other.
	/// </summary>
	[MessageContract(WrapperName = "GetAppointmentListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetAppointmentListResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Appointment[] Response;

		public GetAppointmentListResponse()
		{
		}

		public GetAppointmentListResponse(SoTimeZoneHeader timeZone, Appointment[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Same array-of-Appointment body as GetAppointmentListResponse, told apart only by its wrapper
	/// element.
	/// </summary>
	[MessageContract(WrapperName = "GetMyAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetMyAppointmentsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Appointment[] Response;

		public GetMyAppointmentsResponse()
		{
		}

		public GetMyAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// The array is stored by reference, so changing it after construction but before sending
	/// changes what gets sent.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonAppointmentsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Appointment[] Response;

		public GetPersonAppointmentsResponse()
		{
		}

		public GetPersonAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Same array layout as the other list responses; only the wrapper name differs.
	/// </summary>
	[MessageContract(WrapperName = "GetMyDiaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetMyDiaryResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Appointment[] Response;

		public GetMyDiaryResponse()
		{
		}

		public GetMyDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Tasks come back as Appointment items, the same element type as the diary and appointment
	/// lists.
	/// </summary>
	[MessageContract(WrapperName = "GetMyTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetMyTasksResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Appointment[] Response;

		public GetMyTasksResponse()
		{
		}

		public GetMyTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Shares its body layout with GetMyDiaryResponse; the two differ only in wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonDiaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonDiaryResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Appointment[] Response;

		public GetPersonDiaryResponse()
		{
		}

		public GetPersonDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Mirrors GetMyTasksResponse, with its own wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonTasksResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Appointment[] Response;

		public GetPersonTasksResponse()
		{
		}

		public GetPersonTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Last of the array responses. It also has one Response element at Order 0, so adding a member
	/// means choosing an Order above 0.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonAppointmentsByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonAppointmentsByTypeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Appointment[] Response;

		public GetPersonAppointmentsByTypeResponse()
		{
		}

		public GetPersonAppointmentsByTypeResponse(SoTimeZoneHeader timeZone, Appointment[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

}
