/*
 * Returns an Appointment array as the single ordered body part of the wrapped
 * GetProjectAppointmentsByTypeResponse SOAP message, with the time-zone header forwarded to the
 * SoWcfResponse base.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "GetProjectAppointmentsByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class GetProjectAppointmentsByTypeResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.Appointment[] Response;
		
		public GetProjectAppointmentsByTypeResponse()
		{
		}
		
		/// <summary>
		/// The array is stored by reference, so changes made to it after construction appear in
		/// Response.
		/// </summary>
		public GetProjectAppointmentsByTypeResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
