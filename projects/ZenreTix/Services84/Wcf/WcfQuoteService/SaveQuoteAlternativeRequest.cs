/*
 * Defines the wrapped SOAP request for SaveQuoteAlternative, whose single body member is a full
 * QuoteAlternative serialized inside the wrapper element; each constructor that takes arguments
 * forwards credentials and time zone to the base constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName="SaveQuoteAlternative", 
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped=true)]
    public class SaveQuoteAlternativeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public QuoteAlternative QuoteAlternative;

        /// <summary>
        /// Leaves QuoteAlternative at its default until it is assigned.
        /// </summary>
        public SaveQuoteAlternativeRequest()
        {
        }

        public SaveQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets QuoteAlternative only after the base constructor has stored the credentials and
        /// time zone.
        /// </summary>
        public SaveQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuoteAlternative quoteAlternative)
            : base(soCredentials, timeZone)
        {
            this.QuoteAlternative = quoteAlternative;
        }

    }
}
