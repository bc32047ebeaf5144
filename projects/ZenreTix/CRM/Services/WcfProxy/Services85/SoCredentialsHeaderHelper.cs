/*
 * Extension methods that convert in both directions between the principal SoCredentials and the
 * Services85 WCF SoCredentialsHeader. Each builds a new object that carries only the Ticket value,
 * and a null source yields null.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services85 {
    using ZenreTix.Security.Principal;
    using ZenreTix.Services85.Wcf;

    public static class SoCredentialsHeaderHelper {
        public static SoCredentials FromServices85(this global::ZenreTix.Services85.Wcf.SoCredentialsHeader source) {
            if (source == null) {
                return null;
            }
            else {
                SoCredentials detachedCopy = default(global::ZenreTix.Security.Principal.SoCredentials);
                detachedCopy = new global::ZenreTix.Security.Principal.SoCredentials();
                // Ticket is the only member copied, so any other state on the source is not
                // carried over.
                detachedCopy.Ticket = source.Ticket;
                return detachedCopy;
            }
        }
        public static global::ZenreTix.Services85.Wcf.SoCredentialsHeader ToServices85(this SoCredentials source) {
            if (source == null) {
                return null;
            }
            else {
                global::ZenreTix.Services85.Wcf.SoCredentialsHeader detachedCopy = default(global::ZenreTix.Services85.Wcf.SoCredentialsHeader);
                detachedCopy = new global::ZenreTix.Services85.Wcf.SoCredentialsHeader();
                // This is the same single-field copy in the opposite direction, so a round trip
                // keeps Ticket and nothing else.
                detachedCopy.Ticket = source.Ticket;
                return detachedCopy;
            }
        }
    }
}
