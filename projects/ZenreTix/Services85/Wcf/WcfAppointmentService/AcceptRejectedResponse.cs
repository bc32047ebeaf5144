/*
 * Defines the wrapped AcceptRejectedResponse message, whose body holds one AppointmentEntity; the
 * time-zone header given to the second constructor goes to the SoWcfResponse base, and the body
 * field is set alongside it.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "AcceptRejectedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class AcceptRejectedResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 and this namespace fix where the single element sits inside the wrapper, so
		/// changing either changes what clients read.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentEntity Response;

		/// <summary>
		/// Leaves Response null, so a reply built this way carries no appointment.
		/// </summary>
		public AcceptRejectedResponse()
		{
		}

		public AcceptRejectedResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
