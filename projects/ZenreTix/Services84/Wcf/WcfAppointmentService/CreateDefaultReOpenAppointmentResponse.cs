/*
 * Wraps one AppointmentEntity as the sole body member of the
 * CreateDefaultReOpenAppointmentResponse SOAP reply, in the same namespace as its wrapper element,
 * and hands the time-zone header to SoWcfResponse.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "CreateDefaultReOpenAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class CreateDefaultReOpenAppointmentResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.AppointmentEntity Response;
		
		public CreateDefaultReOpenAppointmentResponse()
		{
		}
		
		/// <summary>
		/// Stores the entity reference without copying it or checking it for null.
		/// </summary>
		public CreateDefaultReOpenAppointmentResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.AppointmentEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
