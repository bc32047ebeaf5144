/*
 * Sends a TaskListItem back after a save as the single body element of a wrapped WCF response.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region SaveTaskListItemResponse
    [MessageContract(
		WrapperName        = "SaveTaskListItemResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class SaveTaskListItemResponse : SoWcfResponse
    {
        /// <summary>
        /// At Order 0 with no IsNullable flag, unlike the create-default task list item response.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public	TaskListItem	Response;
        
		public	SaveTaskListItemResponse() 
		{
		}
		
		/// <summary>
		/// timeZone goes to the base constructor, then Response keeps the item reference.
		/// </summary>
		public	SaveTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
