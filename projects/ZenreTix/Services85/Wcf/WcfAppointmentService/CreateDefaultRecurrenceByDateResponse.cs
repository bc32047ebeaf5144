/*
 * Defines the wrapped CreateDefaultRecurrenceByDateResponse message, whose body is a single
 * RecurrenceInfo; the second constructor sends the time-zone header to the SoWcfResponse base and
 * stores the recurrence in Response.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "CreateDefaultRecurrenceByDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class CreateDefaultRecurrenceByDateResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 and this namespace place the recurrence as the only element in the wrapper, so
		/// changing either alters the wire format.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public RecurrenceInfo Response;

		/// <summary>
		/// Leaves Response null, so no recurrence is sent.
		/// </summary>
		public CreateDefaultRecurrenceByDateResponse()
		{
		}

		public CreateDefaultRecurrenceByDateResponse(SoTimeZoneHeader timeZone, RecurrenceInfo response) : base(timeZone)
		{
			Response = response;
		}
	}
}
