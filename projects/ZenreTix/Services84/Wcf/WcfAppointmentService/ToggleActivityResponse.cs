/*
 * Returns the ActivityStatus resulting from a single-activity toggle as the only body element of a
 * wrapped WCF response.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region ToggleActivityResponse
    [MessageContract(
		WrapperName        = "ToggleActivityResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class ToggleActivityResponse : SoWcfResponse
    {
        /// <summary>
        /// Same type and Order as the multi-activity toggle reply; only the wrapper name differs.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	ActivityStatus	Response;
        
		public	ToggleActivityResponse() 
		{
		}
		
		/// <summary>
		/// Forwards timeZone to SoWcfResponse, then assigns the status.
		/// </summary>
		public	ToggleActivityResponse(SoTimeZoneHeader timeZone, ActivityStatus response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
