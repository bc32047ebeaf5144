/*
 * Defines the wrapped SOAP request for CreateDefaultProduct; it declares no body members, so only
 * the credentials and time zone passed to the base constructor accompany the empty wrapper
 * element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "CreateDefaultProduct", 
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped = true)]
    public class CreateDefaultProductRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultProductRequest()
        {
        }

        public CreateDefaultProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }
}
