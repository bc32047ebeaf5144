/*
 * Defines the wrapped GetTasks request message, which has no body members and only passes
 * credentials and time zone to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetTasks",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetTasksRequest : SoWcfAuthenticatedRequest
    {
        public GetTasksRequest() { }

        public GetTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }
}
