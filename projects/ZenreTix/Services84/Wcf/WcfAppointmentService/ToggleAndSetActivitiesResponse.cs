/*
 * Returns a string array from a toggle-and-set call as one body element of a wrapped WCF response,
 * with timeZone passed to SoWcfResponse.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region ToggleAndSetActivitiesResponse
    [MessageContract(
		WrapperName        = "ToggleAndSetActivitiesResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class ToggleAndSetActivitiesResponse : SoWcfResponse
    {
        /// <summary>
        /// Typed as String[], which is why System is imported. The array reference is stored
        /// unchanged, so null or empty arrays pass through as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	String[]	Response;
        
		public	ToggleAndSetActivitiesResponse() 
		{
		}
		
		/// <summary>
		/// The array is not copied; the caller's instance becomes Response.
		/// </summary>
		public	ToggleAndSetActivitiesResponse(SoTimeZoneHeader timeZone, String[] response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
