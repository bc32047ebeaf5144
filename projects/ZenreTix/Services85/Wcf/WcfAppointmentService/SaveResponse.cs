/*
 * Defines the wrapped SaveResponse message, whose single body element is an AppointmentEntity,
 * with the time-zone header handed to the SoWcfResponse base by the second constructor.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "SaveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class SaveResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 and this namespace place the entity as the only element in the wrapper, so
		/// changing them alters the wire format.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentEntity Response;

		/// <summary>
		/// Leaves Response null, so no entity is sent.
		/// </summary>
		public SaveResponse()
		{
		}

		public SaveResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
