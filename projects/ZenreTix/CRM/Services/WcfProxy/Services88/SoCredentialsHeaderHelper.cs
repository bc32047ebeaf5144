using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;

using s = ZenreTix.CRM.Services;
using m = ZenreTix.Contracts;

using sr = ZenreTix.CRM.Services.Reflection;
using us = ZenreTix.CRM.Services.Util;

using vs = ZenreTix.Services88;
using conv = ZenreTix.Services88.Converters;
using sw = ZenreTix.Services88.Wcf;
using ZenreTix.Security.Principal;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Just for converting SoCredentialsHeader
    /// </summary>
    public static class SoCredentialsHeaderHelper
    {
        /// <summary>
        /// Create a new credentials object based on a Services88 header object
        /// </summary>
        public static SoCredentials FromServices88(this sw.SoCredentialsHeader source)
        {
            // A missing header gives null credentials instead of throwing, so callers must handle
            // null.
            if (source == null)
                return null;

            // Only Ticket is copied; no other credential data crosses this conversion.
            return new SoCredentials() {
                Ticket = source.Ticket,
            };
        }

        /// <summary>
        /// Create a new Services88 header object based on a credentials object
        /// </summary>
        public static sw.SoCredentialsHeader ToServices88(this SoCredentials source)
        {
            // Mirrors FromServices88: null in gives null out, so no header object is built.
            if (source == null)
                return null;

            // Carries only Ticket, so a round trip through both methods keeps just that field.
            return new sw.SoCredentialsHeader() { 
                Ticket = source.Ticket 
            };
        }
    }
}
