/*
 * Returns an AppointmentStatus after toggling an appointment's status, as the single body element
 * of a wrapped WCF response message.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region ToggleAppointmentStatusResponse
    [MessageContract(
		WrapperName        = "ToggleAppointmentStatusResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class ToggleAppointmentStatusResponse : SoWcfResponse
    {
        /// <summary>
        /// Only member of the body, at Order 0, with no IsNullable flag.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	AppointmentStatus	Response;
        
		public	ToggleAppointmentStatusResponse() 
		{
		}
		
		/// <summary>
		/// The base constructor takes timeZone first, then the resulting status is stored in
		/// Response.
		/// </summary>
		public	ToggleAppointmentStatusResponse(SoTimeZoneHeader timeZone, AppointmentStatus response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
