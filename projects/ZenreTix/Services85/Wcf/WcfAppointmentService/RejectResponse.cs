/*
 * Defines the wrapped RejectResponse message with no body members, so its content comes only from
 * the SoWcfResponse base and the time-zone header passed to it.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[MessageContract(IsWrapped = true, WrapperName = "RejectResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class RejectResponse : SoWcfResponse
	{
		public RejectResponse()
		{
		}

		/// <summary>
		/// Passes the time-zone header to the base class; nothing else is set.
		/// </summary>
		public RejectResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
