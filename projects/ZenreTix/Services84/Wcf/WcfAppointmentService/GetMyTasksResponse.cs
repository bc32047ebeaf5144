/*
 * Returns an Appointment array, not a separate task type, inside a wrapped GetMyTasksResponse
 * message, and gives the time-zone header to SoWcfResponse.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "GetMyTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class GetMyTasksResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.Appointment[] Response;
		
		/// <summary>
		/// Response stays null until assigned, which differs from an empty array.
		/// </summary>
		public GetMyTasksResponse()
		{
		}
		
		public GetMyTasksResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
