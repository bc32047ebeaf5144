/*
 * Supplies a default EMailCustomHeader straight from its constructor, with no fields set here.
 */
using ZenreTix;
using ZenreTix.CRM.Mail;
using ZenreTix.Plugins;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL {
    internal class EMailCustomHeaderImplementation {
        public static EMailCustomHeader CreateDefault() {
            return new EMailCustomHeader();
        }
    }
}
