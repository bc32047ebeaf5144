/*
 * Supplies a fixed list of six appointment caution-warning choices with ids 0 to 5, each with a
 * display name and a tooltip given as bracketed resource keys. The base class collects them
 * through AddItems, and no database query is involved, so the list is the same on every call.
 */
namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class AppointmentCautionWarningProvider : LiteralsOnlyBase
    {
        public AppointmentCautionWarningProvider()
        {
        }

        public const string ProviderName = "AppointmentCautionWarning";

        protected override void AddItems()
        {
            // The ids follow list order from 0, with 0 as the OK entry, so a new entry takes the
            // next free id.
            RawRootItems.Add(new SoListItem(0, "[SR_APPOINTMENT_CAUTIONWARNING_OK]",
                "[SR_APPOINTMENT_CAUTIONWARNING_OK_TOOLTIP]"));
            RawRootItems.Add(new SoListItem(1, "[SR_APPOINTMENT_CAUTIONWARNING_NOTINSYNC]",
                "[SR_APPOINTMENT_CAUTIONWARNING_NOTINSYNC_TOOLTIP]"));
            RawRootItems.Add(new SoListItem(2, "[SR_APPOINTMENT_CAUTIONWARNING_NOTNOTIFIED]",
                "[SR_APPOINTMENT_CAUTIONWARNING_NOTNOTIFIED_TOOLTIP]"));
            RawRootItems.Add(new SoListItem(3, "[SR_APPOINTMENT_CAUTIONWARNING_NOTSUPPORTEDPATTERN]",
                "[SR_APPOINTMENT_CAUTIONWARNING_NOTSUPPORTEDPATTERN_TOOLTIP]"));
            RawRootItems.Add(new SoListItem(4, "[SR_APPOINTMENT_CAUTIONWARNING_RECURRENCECHANGENOTSUPPORTED]",
                "[SR_APPOINTMENT_CAUTIONWARNING_RECURRENCECHANGENOTSUPPORTED_TOOLTIP]"));
            RawRootItems.Add(new SoListItem(5, "[SR_APPOINTMENT_CAUTIONWARNING_DATETIMEMISMATCH]",
                "[SR_APPOINTMENT_CAUTIONWARNING_DATETIMEMISMATCH_TOOLTIP]"));
        }
    }
}
