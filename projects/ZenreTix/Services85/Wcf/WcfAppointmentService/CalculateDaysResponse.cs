/*
 * Defines the wrapped CalculateDaysResponse message, whose only body element is a RecurrenceInfo;
 * the time-zone header is passed to the SoWcfResponse base, not kept in this class.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "CalculateDaysResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class CalculateDaysResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 with the shared namespace sets where this single element appears inside the
		/// wrapper, so renaming or reordering breaks clients.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public RecurrenceInfo Response;

		/// <summary>
		/// Leaves Response null, so the body element holds no recurrence data.
		/// </summary>
		public CalculateDaysResponse()
		{
		}

		public CalculateDaysResponse(SoTimeZoneHeader timeZone, RecurrenceInfo response) : base(timeZone)
		{
			Response = response;
		}
	}
}
