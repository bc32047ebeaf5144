/*
 * Defines the wrapped SOAP request for CreateDefaultPriceList; it has no body members, so the
 * wrapper element is empty and the message carries only the credentials and time zone given to the
 * base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "CreateDefaultPriceList", 
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped = true)]
    public class CreateDefaultPriceListRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultPriceListRequest()
        {
        }

        public CreateDefaultPriceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }
}
