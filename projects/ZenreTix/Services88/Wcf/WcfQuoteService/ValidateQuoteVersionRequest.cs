/*
 * Defines the wrapped ValidateQuoteVersion request, which sends a quote version id and a button
 * action value as body elements 0 and 1, with the credentials and time zone passed to the base
 * class.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "ValidateQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateQuoteVersionRequest : SoWcfAuthenticatedRequest
    {
        public ValidateQuoteVersionRequest()
        {
        }
    
        public ValidateQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        public ValidateQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, ZenreTix.Services88.QuoteVersionButtonAction action) : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.Action = action;
        }
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;
    
        /// <summary>
        /// Action is a QuoteVersionButtonAction value placed second in the body; if left unset, it
        /// holds that type's default value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public ZenreTix.Services88.QuoteVersionButtonAction Action;
    }
}
