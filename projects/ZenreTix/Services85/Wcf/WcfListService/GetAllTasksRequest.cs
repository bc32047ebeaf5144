/*
 * Defines the GetAllTasks request message, whose wrapped body holds a single IncludeDeleted flag
 * next to the inherited credentials and time zone.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetAllTasks",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetAllTasksRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to false, so a request built with the two-argument constructor sends
        /// IncludeDeleted as false unless the field is set afterwards.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public bool IncludeDeleted;

        public GetAllTasksRequest() { }

        public GetAllTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetAllTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted)
            : base(soCredentials, timeZone)
        {
            this.IncludeDeleted = includeDeleted;
        }
    }
}
