/*
 * Wraps one TaskListItem object as the body of the SaveTaskListItem message, alongside what the
 * base request class holds.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the SaveTaskListItem
    /// </summary>
    [MessageContract(WrapperName = "SaveTaskListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveTaskListItemRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Sole body element at Order 0; a null item is not rejected here.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public TaskListItem TaskListItem;
		
		public SaveTaskListItemRequest()
			: base()
		{ }

		/// <summary>
		/// This overload leaves TaskListItem null until assigned.
		/// </summary>
		public SaveTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public SaveTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
			TaskListItem taskListItem)
			: base(soCredentials, timeZone)
		{
			// Stored as passed, without any check.
			this.TaskListItem = taskListItem;
		}	
    }
}
