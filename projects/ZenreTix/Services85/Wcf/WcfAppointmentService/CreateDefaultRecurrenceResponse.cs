/*
 * Defines the wrapped CreateDefaultRecurrenceResponse message, returning one RecurrenceInfo as its
 * body, with the time-zone header handed to the SoWcfResponse base by the second constructor.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "CreateDefaultRecurrenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class CreateDefaultRecurrenceResponse : SoWcfResponse
	{
		/// <summary>
		/// Written as the first and only element of the wrapper, in the wrapper's namespace.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public RecurrenceInfo Response;

		/// <summary>
		/// Leaves Response null until a caller assigns a recurrence.
		/// </summary>
		public CreateDefaultRecurrenceResponse()
		{
		}

		public CreateDefaultRecurrenceResponse(SoTimeZoneHeader timeZone, RecurrenceInfo response) : base(timeZone)
		{
			Response = response;
		}
	}
}
