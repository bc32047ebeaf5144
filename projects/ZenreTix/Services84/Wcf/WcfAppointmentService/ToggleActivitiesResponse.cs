/*
 * Returns one ActivityStatus value from a toggle over several activities, wrapped in a WCF message
 * contract with the time zone handled by SoWcfResponse.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region ToggleActivitiesResponse
    [MessageContract(
		WrapperName        = "ToggleActivitiesResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class ToggleActivitiesResponse : SoWcfResponse
    {
        /// <summary>
        /// One ActivityStatus is returned even though the operation covers several activities.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	ActivityStatus	Response;
        
		public	ToggleActivitiesResponse() 
		{
		}
		
		/// <summary>
		/// The base constructor gets timeZone before the status is stored.
		/// </summary>
		public	ToggleActivitiesResponse(SoTimeZoneHeader timeZone, ActivityStatus response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
