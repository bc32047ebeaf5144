/*
 * Describes the wrapped SOAP request for the CreateDefaultTicketMessageEntity operation. It
 * declares no body members of its own, so its constructors only pass the credentials and time-zone
 * headers on to the base request.
 */
namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "CreateDefaultTicketMessageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultTicketMessageEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultTicketMessageEntityRequest()
        { ; }

        public CreateDefaultTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { ; }
    }
}
