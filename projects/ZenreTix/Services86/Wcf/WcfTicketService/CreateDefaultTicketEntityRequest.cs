/*
 * Defines the wrapped SOAP request for CreateDefaultTicketEntity, which has no body members. Apart
 * from the credentials and time zone handed to the base constructor, it takes nothing from the
 * caller.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    [MessageContract(WrapperName = "CreateDefaultTicketEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultTicketEntityRequest : SoWcfAuthenticatedRequest
    {

        public CreateDefaultTicketEntityRequest()
            : base()
        {
        }

        public CreateDefaultTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
