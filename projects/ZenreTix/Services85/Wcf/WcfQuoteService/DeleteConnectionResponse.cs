/*
 * Answers a DeleteConnection call with a wrapped WCF message that has no body members; the
 * constructor only hands the time-zone header to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "DeleteConnectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteConnectionResponse : SoWcfResponse
    {
        public DeleteConnectionResponse() { }
        public DeleteConnectionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
