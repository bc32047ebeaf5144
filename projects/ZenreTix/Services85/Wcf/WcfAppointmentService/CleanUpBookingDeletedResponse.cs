/*
 * Defines the wrapped CleanUpBookingDeletedResponse message, whose body is a single int; the
 * time-zone header goes to the SoWcfResponse base through the second constructor.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[System.ServiceModel.MessageContract(IsWrapped = true, WrapperName = "CleanUpBookingDeletedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class CleanUpBookingDeletedResponse : SoWcfResponse
	{
		/// <summary>
		/// The value is sent as an int in the shared namespace at position 0 of the wrapper.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int Response;

		/// <summary>
		/// Because int is a value type, Response stays 0 here, and a reply built this way still
		/// sends 0 rather than leaving the element out.
		/// </summary>
		public CleanUpBookingDeletedResponse()
		{
		}

		public CleanUpBookingDeletedResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			Response = response;
		}
	}
}
