using ZenreTix.CRM.Security;

namespace LorvoNo.DataDirector.Sentry
{
    /// <summary>
    /// DD Sentry for the Appointment entity.
    /// </summary>
    [SentryPlugin("appointment", "LorvoNo.DataDirector.Sentry")]
    public class TheAppointmentSentry : Sentry, ZenreTix.CRM.Security.ISentryPlugin
    {
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Init(ZenreTix.CRM.Security.Sentry sentry)
        {
            // The APPOINTMENT mask selects which configured rules apply. It pairs with the
            // "appointment" name in the SentryPlugin attribute that binds this class.
            InitSentry(Core.ESentryMask.Appointment, sentry);
        }

        /// <summary>
        /// Modifies the table rights.
        /// </summary>
        public void ModifyTableRights(TableRights rights)
        {
            // Rules adjust only the tables they name; the rest keep the rights the CRM passed in.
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
