/*
 * Reply to an appointment-entity delete. The wrapper declares no body member of its own, so the
 * message carries only what SoWcfResponse adds.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region DeleteAppointmentEntityResponse
    [MessageContract(
		WrapperName        = "DeleteAppointmentEntityResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class DeleteAppointmentEntityResponse : SoWcfResponse
    {
        
		public	DeleteAppointmentEntityResponse() 
		{
		}
		
		/// <summary>
		/// Only forwards timeZone to the base; there is no payload to set.
		/// </summary>
		public	DeleteAppointmentEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
    #endregion
}
