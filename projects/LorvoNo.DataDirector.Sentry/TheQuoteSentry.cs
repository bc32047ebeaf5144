using ZenreTix.CRM.Security;

namespace LorvoNo.DataDirector.Sentry
{
    /// <summary>
    /// DD Sentry for the Quote entity.
    /// </summary>
    [SentryPlugin("quote", "LorvoNo.DataDirector.Sentry")]
    public class TheQuoteSentry : Sentry, ZenreTix.CRM.Security.ISentryPlugin
    {
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Init(ZenreTix.CRM.Security.Sentry sentry)
        {
            // The QUOTE mask selects the rules looked up for this sentry. It pairs with the
            // "quote" entity name in the SentryPlugin attribute.
            InitSentry(Core.ESentryMask.Quote, sentry);
        }

        /// <summary>
        /// Modifies the table rights.
        /// </summary>
        public void ModifyTableRights(TableRights rights)
        {
            // Tables without a configured rule keep the rights the CRM supplied.
            SetTableRights(rights);
        }

        /// <summary>
        /// Modifies the field rights.
        /// </summary>
        public void ModifyFieldRights(FieldRights rights)
        {
            SetFieldRights(rights);
        }
    }
}
