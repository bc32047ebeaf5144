/*
 * Wraps the result of a create-default-by-type appointment call as a WCF message contract. The
 * body holds one AppointmentEntity, and the time zone header is handed to SoWcfResponse.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region CreateDefaultAppointmentEntityByTypeResponse
    [MessageContract(
		WrapperName        = "CreateDefaultAppointmentEntityByTypeResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class CreateDefaultAppointmentEntityByTypeResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first and only body element inside the wrapper. There is no
        /// IsNullable setting here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	AppointmentEntity	Response;
        
		public	CreateDefaultAppointmentEntityByTypeResponse() 
		{
		}
		
		/// <summary>
		/// The base constructor receives timeZone before the entity reference is stored.
		/// </summary>
		public	CreateDefaultAppointmentEntityByTypeResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
