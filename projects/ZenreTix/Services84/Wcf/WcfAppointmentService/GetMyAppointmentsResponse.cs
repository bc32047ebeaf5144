/*
 * Returns an Appointment array wrapped in a GetMyAppointmentsResponse element of the service
 * namespace, passing the time-zone header to the SoWcfResponse base.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "GetMyAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class GetMyAppointmentsResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.Appointment[] Response;

		public GetMyAppointmentsResponse()
		{
		}

		/// <summary>
		/// Neither argument is checked; a null array is stored as null and a null header is passed
		/// to the base as is.
		/// </summary>
		public GetMyAppointmentsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
