/*
 * Reply for fetching task list items: a wrapped WCF message whose body is an array of
 * TaskListItem, with the time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "GetTaskListItemsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTaskListItemsResponse : SoWcfResponse
    {
        /// <summary>
        /// Declared as an array, so zero, one or many items travel under one wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public TaskListItem[] Response;

        public GetTaskListItemsResponse()
        {
        }

        /// <summary>
        /// Stores the caller's array reference, so later edits to that array show in the serialized
        /// message.
        /// </summary>
        public GetTaskListItemsResponse(SoTimeZoneHeader timeZone, TaskListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
