/*
 * Defines the wrapped SOAP request for CreateDefaultQuoteAlternative; with no body members of its
 * own, the wrapper element stays empty and only the credentials and time zone handed to the base
 * travel with it.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "CreateDefaultQuoteAlternative", 
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped = true)]
    public class CreateDefaultQuoteAlternativeRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultQuoteAlternativeRequest()
        {
        }

        public CreateDefaultQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }
}
