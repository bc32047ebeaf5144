/*
 * Defines the wrapped ValidateDaysResponse message, whose body is one array of RecurrenceDate; the
 * second constructor sends the time-zone header to the SoWcfResponse base and keeps the array in
 * Response.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "ValidateDaysResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class ValidateDaysResponse : SoWcfResponse
	{
		/// <summary>
		/// Sent as the only element, at Order 0, in the same namespace as the wrapper.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public RecurrenceDate[] Response;

		/// <summary>
		/// Leaves Response null, which differs from an empty array.
		/// </summary>
		public ValidateDaysResponse()
		{
		}

		/// <summary>
		/// Stores the given array reference itself rather than copying its elements.
		/// </summary>
		public ValidateDaysResponse(SoTimeZoneHeader timeZone, RecurrenceDate[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
