/*
 * Extension methods that copy the Ticket between the security-layer SoCredentials and the
 * Services86 WCF SoCredentialsHeader, in either direction. A null source gives null rather than an
 * empty object, so a missing header stays missing.
 */
using ZenreTix.Services86.Wcf;
using SoCredentials = ZenreTix.Security.Principal.SoCredentials;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    public static class SoCredentialsHeaderHelper
    {
        public static SoCredentials FromServices86(this SoCredentialsHeader source)
        {
            if (source == null)
                return null;

            return new SoCredentials {Ticket = source.Ticket};
        }

        public static SoCredentialsHeader ToServices86(this SoCredentials source)
        {
            if (source == null)
                return null;

            return new SoCredentialsHeader { Ticket = source.Ticket };
        }
    }
}
