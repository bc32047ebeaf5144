/*
 * Supplies a default EMailConnectionInfo straight from its constructor, with no fields set here.
 */
#region Using

using ZenreTix.Data;
using ZenreTix.CRM.Mail;
using ZenreTix.Tags;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Tags;

#endregion Using

namespace ZenreTix.CRM.Services.Implementation.BL {
    internal class EMailConnectionInfoImplementation {
        public static EMailConnectionInfo CreateDefault() {
            return new EMailConnectionInfo();
        }
    }
}
