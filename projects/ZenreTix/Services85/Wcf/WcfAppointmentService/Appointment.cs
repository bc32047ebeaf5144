using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide a Response to an Request object constructor.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultAppointmentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// When this contract is serialized with XmlSerializer, IsNullable makes a null entity go
		/// out as an element marked xsi:nil instead of being left out, so a caller can tell "no
		/// default entity" apart from a missing element. The Save responses do not set it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		[XmlElement(IsNullable = true)]
		public AppointmentEntity Response;

		public CreateDefaultAppointmentEntityResponse()
		{
		}
		
		/// <summary>
		/// The entity is stored as given. Whether it is null decides if a nil element is sent.
		/// </summary>
		public CreateDefaultAppointmentEntityResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide a Response to an Request object constructor.
	/// </summary>
	[MessageContract(WrapperName = "SaveAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveAppointmentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 puts the entity first and only inside the wrapper element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentEntity Response;

		public SaveAppointmentEntityResponse()
		{
		}
		
		public SaveAppointmentEntityResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide an empty Response.
	/// </summary>
	[MessageContract(WrapperName = "DeleteAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteAppointmentEntityResponse : SoWcfResponse
	{

		/// <summary>
		/// This response has no body members. The wrapper element goes out empty, and only what the
		/// base class carries, such as the time zone, reaches the caller.
		/// </summary>
		public DeleteAppointmentEntityResponse()
		{
		}
		
		public DeleteAppointmentEntityResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide a Response to an Request object constructor.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultSuggestedAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultSuggestedAppointmentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// As with the appointment default, a null suggested appointment is written as a nil
		/// element rather than omitted when XmlSerializer handles this contract.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		[XmlElement(IsNullable = true)]
		public SuggestedAppointmentEntity Response;

		public CreateDefaultSuggestedAppointmentEntityResponse()
		{
		}
		
		public CreateDefaultSuggestedAppointmentEntityResponse(SoTimeZoneHeader timeZone, SuggestedAppointmentEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide a Response to an Request object constructor.
	/// </summary>
	[MessageContract(WrapperName = "SaveSuggestedAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveSuggestedAppointmentEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SuggestedAppointmentEntity Response;

		public SaveSuggestedAppointmentEntityResponse()
		{
		}
		
		public SaveSuggestedAppointmentEntityResponse(SoTimeZoneHeader timeZone, SuggestedAppointmentEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide a Response to an Request object constructor.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultTaskListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultTaskListItemResponse : SoWcfResponse
	{
		/// <summary>
		/// A null task item is sent as a nil element, so the Response element is always present in
		/// the message body for this operation.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		[XmlElement(IsNullable = true)]
		public TaskListItem Response;

		public CreateDefaultTaskListItemResponse()
		{
		}
		
		public CreateDefaultTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide a Response to an Request object constructor.
	/// </summary>
	[MessageContract(WrapperName = "SaveTaskListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveTaskListItemResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public TaskListItem Response;

		public SaveTaskListItemResponse()
		{
		}
		
		public SaveTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide a Response to an Request object constructor.
	/// </summary>
	[MessageContract(WrapperName = "GetAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetAppointmentResponse : SoWcfResponse
	{
		/// <summary>
		/// Reordering or renaming this member changes the body schema that generated client proxies
		/// depend on.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public Appointment Response;

		/// <summary>
		/// The parameterless constructor exists for deserialization, and Response stays null until
		/// it is filled.
		/// </summary>
		public GetAppointmentResponse()
		{
		}
		
		public GetAppointmentResponse(SoTimeZoneHeader timeZone, Appointment response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide a Response to an Request object constructor.
	/// </summary>
	[MessageContract(WrapperName = "ToggleAppointmentStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ToggleAppointmentStatusResponse : SoWcfResponse
	{
		/// <summary>
		/// The status value is serialized as a body member. Changing its type changes the contract.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentStatus Response;

		public ToggleAppointmentStatusResponse()
		{
		}
		
		public ToggleAppointmentStatusResponse(SoTimeZoneHeader timeZone, AppointmentStatus response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide a Response to an Request object constructor.
	/// </summary>
	[MessageContract(WrapperName = "ToggleActivityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ToggleActivityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ActivityStatus Response;

		public ToggleActivityResponse()
		{
		}
		
		public ToggleActivityResponse(SoTimeZoneHeader timeZone, ActivityStatus response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide a Response to an Request object constructor.
	/// </summary>
	[MessageContract(WrapperName = "ToggleActivitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ToggleActivitiesResponse : SoWcfResponse
	{
		/// <summary>
		/// This has the same shape as ToggleActivityResponse, but the wrapper name keeps the two
		/// operations distinct.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ActivityStatus Response;

		public ToggleActivitiesResponse()
		{
		}
		
		public ToggleActivitiesResponse(SoTimeZoneHeader timeZone, ActivityStatus response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide an empty Response.
	/// </summary>
	[MessageContract(WrapperName = "SetActivityStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetActivityStatusResponse : SoWcfResponse
	{

		/// <summary>
		/// This response also has an empty body. Adding a member here would change the message
		/// shape that existing callers expect.
		/// </summary>
		public SetActivityStatusResponse()
		{
		}
		
		/// <summary>
		/// Only the time zone is recorded, because this operation returns no value.
		/// </summary>
		public SetActivityStatusResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide a Response to an Request object constructor.
	/// </summary>
	[MessageContract(WrapperName = "ToggleAndSetActivitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ToggleAndSetActivitiesResponse : SoWcfResponse
	{
		/// <summary>
		/// The string array is passed through as given, and an empty array and a null array can
		/// serialize differently.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string[] Response;

		public ToggleAndSetActivitiesResponse()
		{
		}
		
		public ToggleAndSetActivitiesResponse(SoTimeZoneHeader timeZone, string[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// MessageContract offering a parameterless constructor, suitable to
	/// provide a Response to an Request object constructor.
	/// </summary>
	[MessageContract(WrapperName = "GetMySyncAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetMySyncAppointmentsResponse : SoWcfResponse
	{
		/// <summary>
		/// Each sync item becomes one element under Response, so the order of the array is kept in
		/// the message.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentSyncData[] Response;

		public GetMySyncAppointmentsResponse()
		{
		}
		
		public GetMySyncAppointmentsResponse(SoTimeZoneHeader timeZone, AppointmentSyncData[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

}
