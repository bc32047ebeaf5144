/*
 * Returns a batch of AppointmentSyncData records as one array body element inside a wrapped WCF
 * response that also passes on the time zone header.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region GetMySyncAppointmentsResponse
    [MessageContract(
		WrapperName        = "GetMySyncAppointmentsResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class GetMySyncAppointmentsResponse : SoWcfResponse
    {
        /// <summary>
        /// A null array and an empty array are distinct values here; the constructor stores
        /// whichever it is given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	AppointmentSyncData[]	Response;
        
		public	GetMySyncAppointmentsResponse() 
		{
		}
		
		/// <summary>
		/// The array reference is assigned directly, so later changes to the caller's array show up
		/// in Response.
		/// </summary>
		public	GetMySyncAppointmentsResponse(SoTimeZoneHeader timeZone, AppointmentSyncData[] response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
