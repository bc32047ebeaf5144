/*
 * Defines the wrapped MoveResponse message, carrying one AppointmentEntity as its body beside the
 * time-zone header held by the SoWcfResponse base.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "MoveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class MoveResponse : SoWcfResponse
	{
		/// <summary>
		/// As the only body member, it sits at Order 0 inside the wrapper and shares its namespace.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentEntity Response;

		/// <summary>
		/// Leaves Response null until a caller assigns the moved entity.
		/// </summary>
		public MoveResponse()
		{
		}

		public MoveResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
