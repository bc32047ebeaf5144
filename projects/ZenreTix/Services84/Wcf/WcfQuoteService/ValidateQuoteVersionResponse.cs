/*
 * Reply message carrying a QuoteVersionValidated result as its single body member inside a named
 * wrapper element.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "ValidateQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ValidateQuoteVersionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteVersionValidated Response;

        public ValidateQuoteVersionResponse() { }

        /// <summary>
        /// The time zone header is handed to the SoWcfResponse base; the validation result is kept
        /// as the body.
        /// </summary>
        public ValidateQuoteVersionResponse(SoTimeZoneHeader timeZone, QuoteVersionValidated response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
