/*
 * Defines the wrapped DeleteResponse message with no body members, so its content comes only from
 * the SoWcfResponse base and the time-zone header given to it.
 */
using ZenreTix.Services85.Wcf.WcfAppointmentService;
using System.Runtime.CompilerServices;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
	[MessageContract(IsWrapped = true, WrapperName = "DeleteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
	public class DeleteResponse : SoWcfResponse
	{
		public DeleteResponse()
		{
		}

		/// <summary>
		/// Passes the time-zone header to the base class; there are no fields here to fill.
		/// </summary>
		public DeleteResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
