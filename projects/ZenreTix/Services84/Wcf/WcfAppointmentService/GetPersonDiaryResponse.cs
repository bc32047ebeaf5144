/*
 * Wraps an Appointment array in the GetPersonDiaryResponse SOAP body as its only member, and
 * forwards the time-zone header to SoWcfResponse.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "GetPersonDiaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class GetPersonDiaryResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.Appointment[] Response;
		
		public GetPersonDiaryResponse()
		{
		}
		
		/// <summary>
		/// Response points at the passed array itself; no copy or null check is made.
		/// </summary>
		public GetPersonDiaryResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Appointment[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
