/*
 * Returns a single SuggestedAppointment, not an array, as the only body part of the wrapped
 * GetNextSuggestedAppointmentBySaleResponse message, and passes the time-zone header to the
 * SoWcfResponse base.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "GetNextSuggestedAppointmentBySaleResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class GetNextSuggestedAppointmentBySaleResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.SuggestedAppointment Response;
		
		public GetNextSuggestedAppointmentBySaleResponse()
		{
		}
		
		/// <summary>
		/// The suggestion is stored as given; passing null leaves Response null.
		/// </summary>
		public GetNextSuggestedAppointmentBySaleResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.SuggestedAppointment response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
