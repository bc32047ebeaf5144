/*
 * Wraps an Appointment result in a WCF response message with one body element and the time zone
 * data held by SoWcfResponse.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region GetAppointmentResponse
    [MessageContract(
		WrapperName        = "GetAppointmentResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class GetAppointmentResponse : SoWcfResponse
    {
        /// <summary>
        /// Typed as Appointment rather than AppointmentEntity, so callers of this operation get
        /// that shape at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	Appointment	Response;
        
		public	GetAppointmentResponse() 
		{
		}
		
		/// <summary>
		/// Hands timeZone to the base, then stores the Appointment reference.
		/// </summary>
		public	GetAppointmentResponse(SoTimeZoneHeader timeZone, Appointment response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
