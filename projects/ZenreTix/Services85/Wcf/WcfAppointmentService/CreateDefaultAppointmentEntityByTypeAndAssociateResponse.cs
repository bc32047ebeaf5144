/*
 * Defines the wrapped CreateDefaultAppointmentEntityByTypeAndAssociateResponse message, whose
 * single body element is an AppointmentEntity, while the time-zone header is passed on to the
 * SoWcfResponse base by the second constructor.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "CreateDefaultAppointmentEntityByTypeAndAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class CreateDefaultAppointmentEntityByTypeAndAssociateResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 and this namespace decide where the entity sits in the wrapper; the wrapper name
		/// must stay as it is for clients to match the reply.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public AppointmentEntity Response;

		/// <summary>
		/// Leaves Response null, so the message body carries no entity until one is assigned.
		/// </summary>
		public CreateDefaultAppointmentEntityByTypeAndAssociateResponse()
		{
		}

		public CreateDefaultAppointmentEntityByTypeAndAssociateResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
