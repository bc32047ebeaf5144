/*
 * Returns one AppointmentEntity, the only body part (Order 0) of a wrapped SOAP reply named
 * CreateDefaultAppointmentEntityFromSaleSuggestionResponse, and passes the time-zone header to the
 * SoWcfResponse base through the two-argument constructor.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "CreateDefaultAppointmentEntityFromSaleSuggestionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class CreateDefaultAppointmentEntityFromSaleSuggestionResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.AppointmentEntity Response;
		
		/// <summary>
		/// Leaves Response null until the field is set.
		/// </summary>
		public CreateDefaultAppointmentEntityFromSaleSuggestionResponse()
		{
		}
		
		public CreateDefaultAppointmentEntityFromSaleSuggestionResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.AppointmentEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
