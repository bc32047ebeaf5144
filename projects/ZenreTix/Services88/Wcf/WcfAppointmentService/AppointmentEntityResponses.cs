/*
 * Defines the wrapped SOAP reply messages for appointment, suggested-appointment and
 * task-list-item operations. Each class derives from SoWcfResponse and hands the time-zone header
 * to that base through its second constructor. Every reply except the delete reply carries one
 * entity in a single body member named Response. The XmlElement attributes show the body is shaped
 * by XmlSerializer, so element names, namespace and nullability fix the wire format clients parse.
 */
using System.Xml.Serialization;
using System.ServiceModel;

using ZenreTix.Services88;

namespace ZenreTix.Services88.Wcf.WcfAppointmentService
{
	/// <summary>
	/// WrapperName and WrapperNamespace name the outer XML element of the reply, so renaming either
	/// changes the message on the wire and breaks clients built against the current names.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultAppointmentEntityResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateDefaultAppointmentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// IsNullable = true makes a null Response go out as an element marked xsi:nil instead of
		/// being left out, so the client still sees an explicit, empty Response.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		[XmlElement(IsNullable = true)]
		public AppointmentEntity Response;
		/// <summary>
		/// The serializer uses this constructor to create the message before filling its fields;
		/// Response stays null and no time zone is handed to the base.
		/// </summary>
		public CreateDefaultAppointmentEntityResponse() { }
       	public CreateDefaultAppointmentEntityResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : 
				base(timeZone) { this.Response = response; }
	}
	
	[MessageContract(WrapperName = "SaveAppointmentEntityResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveAppointmentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// This member has no IsNullable setting, unlike the create reply, so a null Response is
		/// omitted from the body rather than sent as a nil element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public AppointmentEntity Response;
		public SaveAppointmentEntityResponse() { }
       	public SaveAppointmentEntityResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : 
				base(timeZone) { this.Response = response; }
	}
	
	[MessageContract(WrapperName = "DeleteAppointmentEntityResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteAppointmentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// There is no body member, so the wrapper element holds nothing beyond what SoWcfResponse
		/// contributes.
		/// </summary>
		public DeleteAppointmentEntityResponse() { }
       	public DeleteAppointmentEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{ }
	}
	
	[MessageContract(WrapperName = "CreateDefaultSuggestedAppointmentEntityResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateDefaultSuggestedAppointmentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// As with the default appointment reply, a null suggested appointment is written as a nil
		/// element rather than dropped.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		[XmlElement(IsNullable = true)]
		public SuggestedAppointmentEntity Response;
		public CreateDefaultSuggestedAppointmentEntityResponse() { }
       	public CreateDefaultSuggestedAppointmentEntityResponse(SoTimeZoneHeader timeZone, SuggestedAppointmentEntity response) : 
				base(timeZone) { this.Response = response; }
	}
	
	[MessageContract(WrapperName = "SaveSuggestedAppointmentEntityResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveSuggestedAppointmentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// A null result here is omitted from the body, matching the plain appointment save reply.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public SuggestedAppointmentEntity Response;
		public SaveSuggestedAppointmentEntityResponse() { }
       	public SaveSuggestedAppointmentEntityResponse(SoTimeZoneHeader timeZone, SuggestedAppointmentEntity response) : 
				base(timeZone) { this.Response = response; }
	}
	
	[MessageContract(WrapperName = "CreateDefaultTaskListItemResponse",
	                 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateDefaultTaskListItemResponse : SoWcfResponse
	{
		/// <summary>
		/// The task list item follows the same nullable rule as the other create-default replies in
		/// this group.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		[XmlElement(IsNullable = true)]
		public TaskListItem Response;
		public CreateDefaultTaskListItemResponse() { }
       	public CreateDefaultTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response) : 
				base(timeZone) { this.Response = response; }
	}
}
