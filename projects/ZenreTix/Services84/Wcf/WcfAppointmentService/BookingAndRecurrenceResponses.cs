/*
 * Defines the wrapped WCF message contracts that an appointment service returns for booking,
 * recurrence and clean-up operations. Each class derives from SoWcfResponse, and its second
 * constructor passes the SoTimeZoneHeader it is given to the base constructor. Classes that return
 * data add a single public Response field marked as a message body member. The others carry
 * nothing beyond what the base class holds. All wrappers share one XML namespace, so a reply is
 * identified on the wire by that namespace plus its wrapper element name.
 */
using System.Xml.Serialization;
using ZenreTix.Services84;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	/// <summary>
	/// Setting IsWrapped to true makes WCF enclose the body in an element named by WrapperName.
	/// Renaming WrapperName or changing the namespace alters the wire format, and clients built
	/// against these names would then fail to match the reply.
	/// </summary>
	[MessageContract(WrapperName = "AcceptResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class AcceptResponse : SoWcfResponse
	{

		/// <summary>
		/// WCF's message formatter creates the instance through this parameterless constructor when
		/// reading a reply, so removing it stops deserialization. Fields keep their defaults until
		/// the formatter fills them.
		/// </summary>
		public AcceptResponse() {
		}
		
		/// <summary>
		/// The service side uses this constructor, and the base class receives the time-zone
		/// header. With no body member declared, the reply carries no payload of its own.
		/// </summary>
		public AcceptResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone) {
		}
	}

	[MessageContract(WrapperName = "RejectResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class RejectResponse : SoWcfResponse
	{

		public RejectResponse() {
		}
		
		public RejectResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone) {
		}
	}

	/// <summary>
	/// Returns an AppointmentEntity body, in the same shape as AssignToResponse, MoveResponse,
	/// AcceptRejectedResponse and CreateDefaultAppointmentEntityByTypeAndAssociateResponse.
	/// </summary>
	[MessageContract(WrapperName = "SaveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveResponse : SoWcfResponse
	{

		/// <summary>
		/// Order 0 puts this field first in the wrapped body. With a single body member the value
		/// has no visible effect, but if another member is added, Order decides the element
		/// sequence.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.AppointmentEntity Response;

		public SaveResponse() {
		}
		
		/// <summary>
		/// The entity reference is stored as given, without copying. Changes made to that object
		/// before the message is written therefore appear in the reply, and a null entity is
		/// accepted and stored.
		/// </summary>
		public SaveResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.AppointmentEntity response) : 
				base(timeZone) {
			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "DeleteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteResponse : SoWcfResponse
	{

		public DeleteResponse() {
		}
		
		public DeleteResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone) {
		}
	}

	/// <summary>
	/// Carries a RecurrenceInfo body, the same type used by CreateDefaultRecurrenceResponse and
	/// CreateDefaultRecurrenceByDateResponse, so one piece of client code can read all three.
	/// </summary>
	[MessageContract(WrapperName = "CalculateDaysResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CalculateDaysResponse : SoWcfResponse
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.RecurrenceInfo Response;

		public CalculateDaysResponse() {
		}
		
		public CalculateDaysResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.RecurrenceInfo response) : 
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// Unlike the other recurrence replies, this body is an array of RecurrenceDate rather than a
	/// single RecurrenceInfo.
	/// </summary>
	[MessageContract(WrapperName = "ValidateDaysResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class ValidateDaysResponse : SoWcfResponse
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.RecurrenceDate[] Response;

		public ValidateDaysResponse() {
		}
		
		/// <summary>
		/// The array reference is kept as passed, so the caller and the message share the same
		/// array. Null and empty arrays are both stored unchanged.
		/// </summary>
		public ValidateDaysResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.RecurrenceDate[] response) : 
				base(timeZone) {
			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "CreateDefaultRecurrenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultRecurrenceResponse : SoWcfResponse
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.RecurrenceInfo Response;

		public CreateDefaultRecurrenceResponse() {
		}
		
		public CreateDefaultRecurrenceResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.RecurrenceInfo response) : 
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// Same shape as SaveResponse; only the wrapper element name differs on the wire.
	/// </summary>
	[MessageContract(WrapperName = "AssignToResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class AssignToResponse : SoWcfResponse
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.AppointmentEntity Response;

		public AssignToResponse() {
		}
		
		public AssignToResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.AppointmentEntity response) : 
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// Has no body member, like AcceptResponse, RejectResponse and DeleteResponse, so the reply
	/// holds only what SoWcfResponse defines.
	/// </summary>
	[MessageContract(WrapperName = "SetSeenResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetSeenResponse : SoWcfResponse
	{

		public SetSeenResponse() {
		}
		
		public SetSeenResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone) {
		}
	}

	[MessageContract(WrapperName = "MoveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class MoveResponse : SoWcfResponse
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.AppointmentEntity Response;

		public MoveResponse() {
		}
		
		public MoveResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.AppointmentEntity response) : 
				base(timeZone) {
			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "AcceptRejectedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class AcceptRejectedResponse : SoWcfResponse
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.AppointmentEntity Response;

		public AcceptRejectedResponse() {
		}
		
		public AcceptRejectedResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.AppointmentEntity response) : 
				base(timeZone) {
			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "CreateDefaultRecurrenceByDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultRecurrenceByDateResponse : SoWcfResponse
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.RecurrenceInfo Response;

		public CreateDefaultRecurrenceByDateResponse() {
		}
		
		public CreateDefaultRecurrenceByDateResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.RecurrenceInfo response) : 
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// The body is a plain int rather than an entity, so a newly constructed instance holds 0 until
	/// the constructor or the formatter sets it.
	/// </summary>
	[MessageContract(WrapperName = "CleanUpBookingDeletedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CleanUpBookingDeletedResponse : SoWcfResponse
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int Response;

		public CleanUpBookingDeletedResponse() {
		}
		
		public CleanUpBookingDeletedResponse(SoTimeZoneHeader timeZone, int response) : 
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// Same shape as CleanUpBookingDeletedResponse; the two differ only in wrapper element name.
	/// </summary>
	[MessageContract(WrapperName = "CleanUpRecurringBookingDeletedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CleanUpRecurringBookingDeletedResponse : SoWcfResponse
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int Response;

		public CleanUpRecurringBookingDeletedResponse() {
		}
		
		public CleanUpRecurringBookingDeletedResponse(SoTimeZoneHeader timeZone, int response) : 
				base(timeZone) {
			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "CreateDefaultAppointmentEntityByTypeAndAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultAppointmentEntityByTypeAndAssociateResponse : SoWcfResponse
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.AppointmentEntity Response;

		public CreateDefaultAppointmentEntityByTypeAndAssociateResponse() {
		}
		
		public CreateDefaultAppointmentEntityByTypeAndAssociateResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.AppointmentEntity response) : 
				base(timeZone) {
			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "GetCanInsertForAssociatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetCanInsertForAssociatesResponse : SoWcfResponse
	{

		/// <summary>
		/// The body is a bool array. Because bool is a value type, no element can be null, though
		/// the array itself may be, and elements are written in array order.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public bool[] Response;

		public GetCanInsertForAssociatesResponse() {
		}
		
		public GetCanInsertForAssociatesResponse(SoTimeZoneHeader timeZone, bool[] response) : 
				base(timeZone) {
			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "GetAppointmentHaveParticipantsWithEmailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetAppointmentHaveParticipantsWithEmailResponse : SoWcfResponse
	{

		/// <summary>
		/// The body is a single bool, so a newly constructed instance holds false until the
		/// constructor or the formatter sets it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public bool Response;

		public GetAppointmentHaveParticipantsWithEmailResponse() {
		}
		
		public GetAppointmentHaveParticipantsWithEmailResponse(SoTimeZoneHeader timeZone, bool response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
}
