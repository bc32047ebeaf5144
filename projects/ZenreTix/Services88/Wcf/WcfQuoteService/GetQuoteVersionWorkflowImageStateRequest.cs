/*
 * Defines the wrapped GetQuoteVersionWorkflowImageState request, which carries only a quote
 * version id in its body next to the headers given to the base class.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowImageState", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteVersionWorkflowImageStateRequest : SoWcfAuthenticatedRequest
    {
    
        public GetQuoteVersionWorkflowImageStateRequest()
        {
        }
    
        public GetQuoteVersionWorkflowImageStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        public GetQuoteVersionWorkflowImageStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId) : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
        }
    
        /// <summary>
        /// The body element takes its name from this field, so renaming the field changes the
        /// message the service receives.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;
    }
}
