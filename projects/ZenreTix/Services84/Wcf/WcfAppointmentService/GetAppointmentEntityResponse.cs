/*
 * Carries a fetched AppointmentEntity back to the caller inside a wrapped WCF message, along with
 * the time zone header passed to SoWcfResponse.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region GetAppointmentEntityResponse
    [MessageContract(
		WrapperName        = "GetAppointmentEntityResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class GetAppointmentEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// The only body member, at Order 0. With no IsNullable flag, null handling is left to the
        /// serializer defaults.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	AppointmentEntity	Response;
        
		public	GetAppointmentEntityResponse() 
		{
		}
		
		/// <summary>
		/// The base constructor sees timeZone before Response is assigned.
		/// </summary>
		public	GetAppointmentEntityResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
