/*
 * Declares the reply for an e-mail account sync call. It is a wrapped WCF message contract with no
 * body members of its own, so it carries only what its SoWcfResponse base adds.
 */
namespace ZenreTix.Services87.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SyncEmailAccountsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SyncEmailAccountsResponse : SoWcfResponse
    {
        public SyncEmailAccountsResponse()
        {
        }
        
        public SyncEmailAccountsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
