/*
 * Defines the wrapped GetDocumentTemplatesTasks request message, which has no body members of its
 * own and forwards only credentials and time zone to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetDocumentTemplatesTasks",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetDocumentTemplatesTasksRequest : SoWcfAuthenticatedRequest
    {
        public GetDocumentTemplatesTasksRequest() { }

        public GetDocumentTemplatesTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }
}
