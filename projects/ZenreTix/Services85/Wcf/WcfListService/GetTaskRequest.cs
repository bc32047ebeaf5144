/*
 * Defines the GetTask request message, wrapping one integer TaskId in the service namespace while
 * credentials and time zone go to SoWcfAuthenticatedRequest.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetTask",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetTaskRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Int32 TaskId;

        public GetTaskRequest() { }

        /// <summary>
        /// Leaves TaskId at its default of 0 until the public field is set.
        /// </summary>
        public GetTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 taskId)
            : base(soCredentials, timeZone)
        {
            this.TaskId = taskId;
        }
    }
}
