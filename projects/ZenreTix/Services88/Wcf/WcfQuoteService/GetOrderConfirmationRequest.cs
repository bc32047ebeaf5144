/*
 * Defines the wrapped GetOrderConfirmation request, which sends a quote version id and a
 * confirmation template id as body elements 0 and 1, after the base class takes the credentials
 * and time-zone headers.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetOrderConfirmation", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetOrderConfirmationRequest : SoWcfAuthenticatedRequest
    {
    
        public GetOrderConfirmationRequest()
        {
        }
    
        public GetOrderConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        /// <summary>
        /// Both ids are plain ints, so on the parameterless-constructor path any id not assigned is
        /// sent as 0.
        /// </summary>
        public GetOrderConfirmationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, int confirmationTemplateId) : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.ConfirmationTemplateId = confirmationTemplateId;
        }
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int ConfirmationTemplateId;
    }
}
