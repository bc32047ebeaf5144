/*
 * Defines the wrapped GetAppointmentEntityResponse message, whose only body element is an
 * AppointmentEntity; the time-zone header goes to the SoWcfResponse base through the second
 * constructor.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "GetAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class GetAppointmentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 and the shared namespace set where the entity appears in the wrapper, so
		/// changing them alters what clients read.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentEntity Response;

		/// <summary>
		/// Leaves Response null, so the reply carries no entity.
		/// </summary>
		public GetAppointmentEntityResponse()
		{
		}

		public GetAppointmentEntityResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
