/*
 * Returns an Appointment array inside the wrapped GetPersonAppointmentsResponse element of the
 * service namespace, handing the time-zone header to the SoWcfResponse base.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "GetPersonAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class GetPersonAppointmentsResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.Appointment[] Response;
		
		/// <summary>
		/// Gives a reply whose Response stays null until the field is assigned.
		/// </summary>
		public GetPersonAppointmentsResponse()
		{
		}
		
		public GetPersonAppointmentsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
