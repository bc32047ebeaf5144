/*
 * Defines the wrapped DeleteAppWebPanels request message, which has no body members and carries
 * only the credentials and time zone passed to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "DeleteAppWebPanels",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class DeleteAppWebPanelsRequest : SoWcfAuthenticatedRequest
    {
        public DeleteAppWebPanelsRequest() { }

        public DeleteAppWebPanelsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }
}
