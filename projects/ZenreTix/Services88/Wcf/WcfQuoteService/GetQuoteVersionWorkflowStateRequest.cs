/*
 * Defines the wrapped GetQuoteVersionWorkflowState request, which sends a quote version id and a
 * quote alternative id, in that order, along with the base class headers.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowState", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteVersionWorkflowStateRequest : SoWcfAuthenticatedRequest
    {
    
        public GetQuoteVersionWorkflowStateRequest()
        {
        }
    
        public GetQuoteVersionWorkflowStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        /// <summary>
        /// The argument order matches the body Order, with the version id first and the alternative
        /// id second. Both are ints, so passing them swapped compiles without any error.
        /// </summary>
        public GetQuoteVersionWorkflowStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, int quoteAlternativeId) : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.QuoteAlternativeId = quoteAlternativeId;
        }
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int QuoteAlternativeId;
    }
}
