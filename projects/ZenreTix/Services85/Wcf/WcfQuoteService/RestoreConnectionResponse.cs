/*
 * Answers a RestoreConnection call with a wrapped message that has no body members; the
 * constructor only hands the time-zone header to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "RestoreConnectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RestoreConnectionResponse : SoWcfResponse
    {
        public RestoreConnectionResponse() { }
        public RestoreConnectionResponse(SoTimeZoneHeader timeZone)  : base (timeZone)
        {
        }
    }
}
