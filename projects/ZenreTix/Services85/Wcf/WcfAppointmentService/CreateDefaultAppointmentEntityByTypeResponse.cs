/*
 * Defines the wrapped CreateDefaultAppointmentEntityByTypeResponse message, carrying one
 * AppointmentEntity in its body, with the time-zone header held by the SoWcfResponse base after
 * the second constructor passes it on.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "CreateDefaultAppointmentEntityByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class CreateDefaultAppointmentEntityByTypeResponse : SoWcfResponse
	{
		/// <summary>
		/// As the only body member, it is written at Order 0 inside the wrapper, in the same
		/// namespace.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentEntity Response;

		/// <summary>
		/// Leaves Response null; the body then has no entity to send.
		/// </summary>
		public CreateDefaultAppointmentEntityByTypeResponse()
		{
		}

		public CreateDefaultAppointmentEntityByTypeResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
