/*
 * Response message for a create-default task list item call: one TaskListItem body element inside
 * a wrapper named after the operation.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    #region CreateDefaultTaskListItemResponse
    [MessageContract(
		WrapperName        = "CreateDefaultTaskListItemResponse", 
		WrapperNamespace   = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
		IsWrapped          = true)]
	public class CreateDefaultTaskListItemResponse : SoWcfResponse
    {
        /// <summary>
        /// If Response is null, XmlSerializer output keeps the element and marks it nil, because of
        /// IsNullable.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		[XmlElement(IsNullable = true)]
		public	TaskListItem	Response;
        
		public	CreateDefaultTaskListItemResponse() 
		{
		}
		
		/// <summary>
		/// Passes timeZone to SoWcfResponse and keeps the item reference.
		/// </summary>
		public	CreateDefaultTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response) : base(timeZone)
		{
			Response = response;
		}
	}
    #endregion
}
