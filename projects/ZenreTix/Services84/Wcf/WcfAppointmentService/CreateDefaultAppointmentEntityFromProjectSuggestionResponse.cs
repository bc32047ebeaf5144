/*
 * Returns one AppointmentEntity as the only body part of a wrapped SOAP reply named
 * CreateDefaultAppointmentEntityFromProjectSuggestionResponse; the two-argument constructor
 * forwards the time-zone header to SoWcfResponse and stores the entity.
 */
using ZenreTix.Services84.Wcf;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
	[MessageContract(WrapperName = "CreateDefaultAppointmentEntityFromProjectSuggestionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public partial class CreateDefaultAppointmentEntityFromProjectSuggestionResponse : SoWcfResponse
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.AppointmentEntity Response;
		
		public CreateDefaultAppointmentEntityFromProjectSuggestionResponse()
		{
		}
		
		/// <summary>
		/// The entity reference is stored as given, with no copy and no null check.
		/// </summary>
		public CreateDefaultAppointmentEntityFromProjectSuggestionResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.AppointmentEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
