/*
 * Defines the wrapped AcceptResponse message, which has no body members, so its content comes only
 * from the SoWcfResponse base and the time-zone header handed to it.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[MessageContract(IsWrapped = true, WrapperName = "AcceptResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class AcceptResponse : SoWcfResponse
	{
		public AcceptResponse()
		{
		}

		/// <summary>
		/// Hands the time-zone header to the base class; there is nothing else to set.
		/// </summary>
		public AcceptResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
