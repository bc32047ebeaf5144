/*
 * Defines the wrapped AssignToResponse message, carrying one AppointmentEntity as its only body
 * element next to the time-zone header held by the SoWcfResponse base.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "AssignToResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class AssignToResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 places this element first in the wrapper, and the namespace must match the
		/// wrapper's for clients to find it.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentEntity Response;

		/// <summary>
		/// Leaves Response null until a caller assigns it.
		/// </summary>
		public AssignToResponse()
		{
		}

		public AssignToResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
