/*
 * Wraps an Appointment array in a GetMyDiaryResponse SOAP body, with the time-zone header given to
 * the SoWcfResponse base constructor.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "GetMyDiaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class GetMyDiaryResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.Appointment[] Response;
		
		public GetMyDiaryResponse()
		{
		}
		
		/// <summary>
		/// Response refers to the caller's array rather than a copy of it.
		/// </summary>
		public GetMyDiaryResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
