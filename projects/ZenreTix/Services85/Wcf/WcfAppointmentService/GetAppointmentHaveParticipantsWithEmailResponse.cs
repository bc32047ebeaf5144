/*
 * Defines the SOAP response messages returned by a WCF appointment service, one class per
 * operation, each carrying its single result in a public Response field. Every class derives from
 * SoWcfResponse and has two constructors: an empty one that leaves Response at its default, and
 * one that hands a SoTimeZoneHeader to the base constructor before storing the result. The classes
 * differ only in wrapper element name and in the type of Response, which is bool,
 * AppointmentEntity, SuggestedAppointment or Appointment[]. They all share one wrapper namespace,
 * which client and server must agree on exactly for the XML to match.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services85.Wcf.WcfAppointmentService;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	/// <summary>
	/// Because IsWrapped is true, WCF puts the body members inside one element named by WrapperName
	/// in WrapperNamespace. Changing either string changes the XML on the wire, so callers built
	/// against the old names would no longer match.
	/// </summary>
	[MessageContract(WrapperName = "GetAppointmentHaveParticipantsWithEmailResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetAppointmentHaveParticipantsWithEmailResponse : SoWcfResponse
	{
		/// <summary>
		/// No Name is given, so the element takes the field name, Response. As the only body member
		/// at Order 0, it is the entire payload inside the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;

		/// <summary>
		/// Implicitly runs SoWcfResponse's parameterless constructor and leaves Response false. An
		/// instance built this way therefore reads the same as a real negative answer.
		/// </summary>
		public GetAppointmentHaveParticipantsWithEmailResponse()
		{
		}

		/// <summary>
		/// The base constructor runs with the time zone header before the body runs, so the header
		/// is in place before Response is assigned.
		/// </summary>
		public GetAppointmentHaveParticipantsWithEmailResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This class has the same shape as the one above, but the body is a whole AppointmentEntity. A
	/// null response is stored as given, since nothing here checks it.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultAppointmentEntityFromSaleSuggestionResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultAppointmentEntityFromSaleSuggestionResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentEntity Response;

		public CreateDefaultAppointmentEntityFromSaleSuggestionResponse()
		{
		}

		/// <summary>
		/// The entity reference is stored without copying, so edits the caller makes to it
		/// afterwards show in this message.
		/// </summary>
		public CreateDefaultAppointmentEntityFromSaleSuggestionResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This class returns a SuggestedAppointment rather than an entity. Only the wrapper name and
	/// this body type tell it apart from the neighbouring messages.
	/// </summary>
	[MessageContract(WrapperName = "GetNextSuggestedAppointmentBySaleResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetNextSuggestedAppointmentBySaleResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public SuggestedAppointment Response;

		public GetNextSuggestedAppointmentBySaleResponse()
		{
		}

		public GetNextSuggestedAppointmentBySaleResponse(SoTimeZoneHeader timeZone, SuggestedAppointment response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This is also an AppointmentEntity result. On the wire it differs from the sale and project
	/// suggestion messages only by its wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultReOpenAppointmentResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultReOpenAppointmentResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentEntity Response;

		public CreateDefaultReOpenAppointmentResponse()
		{
		}

		public CreateDefaultReOpenAppointmentResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "CreateDefaultAppointmentEntityFromProjectSuggestionResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultAppointmentEntityFromProjectSuggestionResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentEntity Response;

		public CreateDefaultAppointmentEntityFromProjectSuggestionResponse()
		{
		}

		public CreateDefaultAppointmentEntityFromProjectSuggestionResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This is a bool result like the first class, so an unset instance carries false.
	/// </summary>
	[MessageContract(WrapperName = "CanAssignToProjectMemberResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CanAssignToProjectMemberResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;

		public CanAssignToProjectMemberResponse()
		{
		}

		public CanAssignToProjectMemberResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This is the first of the Appointment[] messages. The array is kept by reference, so changes
	/// the caller makes to its elements after construction appear in the message when it is
	/// written. Null and an empty array both pass through unchanged, with no normalising.
	/// </summary>
	[MessageContract(WrapperName = "GetAppointmentListResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetAppointmentListResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public Appointment[] Response;

		public GetAppointmentListResponse()
		{
		}

		public GetAppointmentListResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This class has the same body type as GetAppointmentListResponse; only the wrapper element
	/// name differs.
	/// </summary>
	[MessageContract(WrapperName = "GetMyAppointmentsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetMyAppointmentsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public Appointment[] Response;

		public GetMyAppointmentsResponse()
		{
		}

		public GetMyAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This class is another Appointment[] result, told apart from the others only by its
	/// WrapperName.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonAppointmentsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetPersonAppointmentsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public Appointment[] Response;

		public GetPersonAppointmentsResponse()
		{
		}

		public GetPersonAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// The diary message carries a plain Appointment[], the same type the task and appointment
	/// messages use.
	/// </summary>
	[MessageContract(WrapperName = "GetMyDiaryResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetMyDiaryResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public Appointment[] Response;

		public GetMyDiaryResponse()
		{
		}

		public GetMyDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This class has the same Appointment[] body; nothing in this type separates tasks from other
	/// appointments.
	/// </summary>
	[MessageContract(WrapperName = "GetMyTasksResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetMyTasksResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public Appointment[] Response;

		public GetMyTasksResponse()
		{
		}

		public GetMyTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This is the person-scoped diary counterpart of GetMyDiaryResponse, with an identical body.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonDiaryResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetPersonDiaryResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public Appointment[] Response;

		public GetPersonDiaryResponse()
		{
		}

		public GetPersonDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This is the person-scoped counterpart of GetMyTasksResponse, with an identical body.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonTasksResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetPersonTasksResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public Appointment[] Response;

		public GetPersonTasksResponse()
		{
		}

		public GetPersonTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// The ByType variant returns the same array shape as GetPersonAppointmentsResponse.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonAppointmentsByTypeResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetPersonAppointmentsByTypeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public Appointment[] Response;

		public GetPersonAppointmentsByTypeResponse()
		{
		}

		public GetPersonAppointmentsByTypeResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This class uses the same single Appointment[] body member at Order 0 as the other list
	/// messages.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectAppointmentsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProjectAppointmentsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public Appointment[] Response;

		public GetProjectAppointmentsResponse()
		{
		}

		public GetProjectAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This is the last of the Appointment[] messages and differs from
	/// GetProjectAppointmentsResponse only in its wrapper name. Each operation needs its own class
	/// because the wrapper name is fixed in the MessageContract attribute.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectAppointmentsByTypeResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProjectAppointmentsByTypeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public Appointment[] Response;

		public GetProjectAppointmentsByTypeResponse()
		{
		}

		/// <summary>
		/// Like every other constructor here, this one passes the header to the base and then
		/// stores the array reference as given.
		/// </summary>
		public GetProjectAppointmentsByTypeResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
