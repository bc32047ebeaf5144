/*
 * Echoes the AppointmentEntity back after a save as a wrapped WCF response, with timeZone passed
 * through to SoWcfResponse.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region SaveAppointmentEntityResponse
    [MessageContract(
		WrapperName        = "SaveAppointmentEntityResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class SaveAppointmentEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the single body element, at Order 0, with no IsNullable flag.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	AppointmentEntity	Response;
        
		public	SaveAppointmentEntityResponse() 
		{
		}
		
		/// <summary>
		/// The base constructor runs with timeZone first, then the saved entity reference is kept
		/// as given.
		/// </summary>
		public	SaveAppointmentEntityResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
