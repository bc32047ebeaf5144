/*
 * Defines a wrapped WCF reply that declares no body member of its own, so it carries only what the
 * SoWcfResponse base defines; the second constructor passes the time zone header there.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SaveUntrustedCredentialsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveUntrustedCredentialsResponse : SoWcfResponse
    {
        public SaveUntrustedCredentialsResponse() : base() { }

        public SaveUntrustedCredentialsResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
}
