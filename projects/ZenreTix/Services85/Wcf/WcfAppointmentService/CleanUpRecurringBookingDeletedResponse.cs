/*
 * Defines the wrapped CleanUpRecurringBookingDeletedResponse message, which returns one int in its
 * body and hands the time-zone header to the SoWcfResponse base.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "CleanUpRecurringBookingDeletedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class CleanUpRecurringBookingDeletedResponse : SoWcfResponse
	{
		/// <summary>
		/// Sent as the first and only element inside the wrapper, in the same namespace as the
		/// wrapper itself.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int Response;

		/// <summary>
		/// Response is an int, so it stays 0 here, and that 0 is still serialized; a receiver
		/// cannot tell it apart from an explicit zero.
		/// </summary>
		public CleanUpRecurringBookingDeletedResponse()
		{
		}

		public CleanUpRecurringBookingDeletedResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			Response = response;
		}
	}
}
