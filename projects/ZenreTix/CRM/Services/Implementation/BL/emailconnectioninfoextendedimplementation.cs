/*
 * Supplies a default EMailConnectionInfoExtended from its constructor, with no fields set here,
 * for the service layer.
 */
#region Using

using ZenreTix.Data;
using ZenreTix.CRM.Mail;
using ZenreTix.Tags;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Tags;

#endregion Using

namespace ZenreTix.CRM.Services.Implementation.BL {
    internal class EMailConnectionInfoExtendedImplementation {
        public static EMailConnectionInfoExtended CreateDefault() {
            EMailConnectionInfoExtended info = new EMailConnectionInfoExtended();

            return info;
        }
    }
}
