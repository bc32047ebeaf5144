/*
 * Reply to a set-activity-status call that carries no body member. Only the wrapper and what
 * SoWcfResponse adds appear in the message.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region SetActivityStatusResponse
    [MessageContract(
		WrapperName        = "SetActivityStatusResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class SetActivityStatusResponse : SoWcfResponse
    {
        
		public	SetActivityStatusResponse() 
		{
		}
		
		/// <summary>
		/// Only passes timeZone to the base; there is nothing else to fill.
		/// </summary>
		public	SetActivityStatusResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
    #endregion
}
