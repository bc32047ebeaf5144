/*
 * Defines the wrapped SOAP request for GetChatPresence, an operation message with no body members
 * whose constructors only pass the credentials and time zone to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfChatService
{
    [MessageContract(WrapperName = "GetChatPresence", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetChatPresenceRequest : SoWcfAuthenticatedRequest
    {

        public GetChatPresenceRequest()
            : base()
        {
        }

        public GetChatPresenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
