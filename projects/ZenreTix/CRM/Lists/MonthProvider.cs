/*
 * Two list providers, registered as "OfMonth" and "Month", each fill their root list with the
 * twelve months. The ids run from 1 to 12 in calendar order, and every entry is built from
 * bracketed text keys with no database access. AddItems is the override each provider fills, so
 * the base class decides when it runs. The "OfMonth" items all share one text key and carry the
 * month key in a later argument next to "replacekey=$monthName". The "Month" items use the month
 * key itself as their text.
 */
using ZenreTix.CRM.Lists;
using ZenreTix.Factory;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Provides a cascading list of months
    /// </summary>
    [MDOProviderPlugin("OfMonth")]
    public class OfMonthProvider : LiteralsOnlyBase
    {

        /// <summary>
        /// Add items to this provider.
        /// </summary>
        protected override void AddItems()
        {
            // Each OfMonth item passes its month number twice, as the id and as the fourth
            // argument, so January gets 1 and 1. The remaining arguments are the same on all
            // twelve lines, so changing the format means editing every line.
            RawRootItems.Add(new SoListItem(1, "[SR_RECDLG_OF_X_MONTH_NAME]", "", 1, false, "", 0, "", "replacekey=$monthName", "[SR_MONTH_JANUARY]", ""));
            RawRootItems.Add(new SoListItem(2, "[SR_RECDLG_OF_X_MONTH_NAME]", "", 2, false, "", 0, "", "replacekey=$monthName", "[SR_MONTH_FEBRUARY]", ""));
            RawRootItems.Add(new SoListItem(3, "[SR_RECDLG_OF_X_MONTH_NAME]", "", 3, false, "", 0, "", "replacekey=$monthName", "[SR_MONTH_MARCH]", ""));
            RawRootItems.Add(new SoListItem(4, "[SR_RECDLG_OF_X_MONTH_NAME]", "", 4, false, "", 0, "", "replacekey=$monthName", "[SR_MONTH_APRIL]", ""));
            RawRootItems.Add(new SoListItem(5, "[SR_RECDLG_OF_X_MONTH_NAME]", "", 5, false, "", 0, "", "replacekey=$monthName", "[SR_MONTH_MAY]", ""));
            RawRootItems.Add(new SoListItem(6, "[SR_RECDLG_OF_X_MONTH_NAME]", "", 6, false, "", 0, "", "replacekey=$monthName", "[SR_MONTH_JUNE]", ""));
            RawRootItems.Add(new SoListItem(7, "[SR_RECDLG_OF_X_MONTH_NAME]", "", 7, false, "", 0, "", "replacekey=$monthName", "[SR_MONTH_JULY]", ""));
            RawRootItems.Add(new SoListItem(8, "[SR_RECDLG_OF_X_MONTH_NAME]", "", 8, false, "", 0, "", "replacekey=$monthName", "[SR_MONTH_AUGUST]", ""));
            RawRootItems.Add(new SoListItem(9, "[SR_RECDLG_OF_X_MONTH_NAME]", "", 9, false, "", 0, "", "replacekey=$monthName", "[SR_MONTH_SEPTEMBER]", ""));
            RawRootItems.Add(new SoListItem(10, "[SR_RECDLG_OF_X_MONTH_NAME]", "", 10, false, "", 0, "", "replacekey=$monthName", "[SR_MONTH_OCTOBER]", ""));
            RawRootItems.Add(new SoListItem(11, "[SR_RECDLG_OF_X_MONTH_NAME]", "", 11, false, "", 0, "", "replacekey=$monthName", "[SR_MONTH_NOVEMBER]", ""));
            // December closes the list with id 12. Both providers in this file use the same ids,
            // so a stored value of 12 means December in either list.
            RawRootItems.Add(new SoListItem(12, "[SR_RECDLG_OF_X_MONTH_NAME]", "", 12, false, "", 0, "", "replacekey=$monthName", "[SR_MONTH_DECEMBER]", ""));
        }
    }

    /// <summary>
    /// Provides simple list of months
    /// </summary>
    [MDOProviderPlugin("Month")]
    public class MonthProvider : LiteralsOnlyBase
    {
        /// <summary>
        /// Add items to the provider.
        /// </summary>
        protected override void AddItems()
        {
            // This short constructor form takes only an id, a text key and two empty strings. The
            // ids match those of OfMonth, so 5 maps to May in both lists.
            RawRootItems.Add(new SoListItem(1, "[SR_MONTH_JANUARY]", "", ""));
            RawRootItems.Add(new SoListItem(2, "[SR_MONTH_FEBRUARY]", "", ""));
            RawRootItems.Add(new SoListItem(3, "[SR_MONTH_MARCH]", "", ""));
            RawRootItems.Add(new SoListItem(4, "[SR_MONTH_APRIL]", "", ""));
            RawRootItems.Add(new SoListItem(5, "[SR_MONTH_MAY]", "", ""));
            RawRootItems.Add(new SoListItem(6, "[SR_MONTH_JUNE]", "", ""));
            RawRootItems.Add(new SoListItem(7, "[SR_MONTH_JULY]", "", ""));
            RawRootItems.Add(new SoListItem(8, "[SR_MONTH_AUGUST]", "", ""));
            RawRootItems.Add(new SoListItem(9, "[SR_MONTH_SEPTEMBER]", "", ""));
            RawRootItems.Add(new SoListItem(10, "[SR_MONTH_OCTOBER]", "", ""));
            RawRootItems.Add(new SoListItem(11, "[SR_MONTH_NOVEMBER]", "", ""));
            RawRootItems.Add(new SoListItem(12, "[SR_MONTH_DECEMBER]", "", ""));
        }
    }
}
