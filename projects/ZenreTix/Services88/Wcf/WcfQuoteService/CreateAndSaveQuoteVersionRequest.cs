/*
 * Defines the wrapped CreateAndSaveQuoteVersion request, which carries a single quote version id
 * alongside the headers passed to the base class.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "CreateAndSaveQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateAndSaveQuoteVersionRequest : SoWcfAuthenticatedRequest
    {
    
        /// <summary>
        /// Leaves QuoteVersionId at 0, so unless it is assigned afterwards, 0 is what gets sent.
        /// </summary>
        public CreateAndSaveQuoteVersionRequest()
        {
        }
    
        public CreateAndSaveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        public CreateAndSaveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId) : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
        }
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;
    }
}
