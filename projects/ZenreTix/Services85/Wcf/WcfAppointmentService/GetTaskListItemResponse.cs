/*
 * Reply for fetching one task list item: a wrapped WCF message whose body is a single
 * TaskListItem, with the time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "GetTaskListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTaskListItemResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds a single item, unlike the array form in GetTaskListItemsResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public TaskListItem Response;

        public GetTaskListItemResponse()
        {
        }

        /// <summary>
        /// Stores the item reference as it is, without copying it.
        /// </summary>
        public GetTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
