/*
 * Carries an Appointment array as the single ordered body part of the wrapped
 * GetContactAppointmentsResponse SOAP message, and forwards the time-zone header to SoWcfResponse.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "GetContactAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class GetContactAppointmentsResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.Appointment[] Response;
		
		/// <summary>
		/// Leaves Response null, which is not the same as an empty array of zero appointments.
		/// </summary>
		public GetContactAppointmentsResponse()
		{
		}
		
		public GetContactAppointmentsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
