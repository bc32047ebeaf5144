/*
 * Declares the wrapped WCF reply message for the e-mail account sync operation; it adds no body
 * members, so its wrapper element carries only what, if anything, the SoWcfResponse base adds.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "SyncEmailAccountsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SyncEmailAccountsResponse : SoWcfResponse
    {
        public SyncEmailAccountsResponse()
        {
        }

        public SyncEmailAccountsResponse(SoTimeZoneHeader timeZone) : base
            (timeZone)
        {
        }

    }

}
