/*
 * Defines the GetTaskList request message, whose wrapped body carries an array of task ids next to
 * the credentials and time zone handed to the base request.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetTaskList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetTaskListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Int32[] TaskIds;

        public GetTaskListRequest() { }

        /// <summary>
        /// Leaves TaskIds null until an array is assigned.
        /// </summary>
        public GetTaskListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetTaskListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32[] taskIds)
            : base(soCredentials, timeZone)
        {
            // Keeps the same array instance the caller passed, so later edits to that array show
            // up in this request.
            this.TaskIds = taskIds;
        }
    }
}
