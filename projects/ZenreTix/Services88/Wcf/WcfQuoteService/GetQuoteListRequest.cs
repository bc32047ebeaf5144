/*
 * Defines the wrapped GetQuoteList request, whose only body element is the list type as a string;
 * the headers go to the base class.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetQuoteList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteListRequest : SoWcfAuthenticatedRequest
    {
    
        public GetQuoteListRequest()
        {
        }
    
        public GetQuoteListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        public GetQuoteListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string quoteListType) : base(soCredentials, timeZone)
        {
            this.QuoteListType = quoteListType;
        }
    
        /// <summary>
        /// The list type is passed through unchecked, and no value, whether empty or null, is
        /// validated here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string QuoteListType;
    }
}
