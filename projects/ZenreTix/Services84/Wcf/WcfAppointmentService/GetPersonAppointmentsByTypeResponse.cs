/*
 * Carries an Appointment array as the sole ordered body member of the wrapped
 * GetPersonAppointmentsByTypeResponse SOAP message, with the time-zone header forwarded to
 * SoWcfResponse.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "GetPersonAppointmentsByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class GetPersonAppointmentsByTypeResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.Appointment[] Response;
		
		public GetPersonAppointmentsByTypeResponse()
		{
		}
		
		/// <summary>
		/// Stores the array reference unchanged, so an empty array and null remain distinct in
		/// Response.
		/// </summary>
		public GetPersonAppointmentsByTypeResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
