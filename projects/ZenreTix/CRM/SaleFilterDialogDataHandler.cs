using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Reads the sale filter advance days from Preferences in DB and applies them as a date restriction.
    /// </summary>
    public static class SaleFilterDialogDataHandler
    {
        public static DateTime GetToDate()
        {
            // Defaults to 30 days ahead when the preference is not set.
            int days = SoPreference.GetInt("Functions", "GetAdvanceDays", 30);
            // Today plus the day count, e.g. 30 days after the 1st of a month lands on day 31; the
            // time is midnight.
            return DateTime.Today.AddDays(days);
        }

        public static void Save(int saleAdvanceDays)
        {

        }

        public static void AddFilterRestrictions(Select query, FieldInfo dateField)
        {
            DateTime toDate = GetToDate();

            // The bound is inclusive but set at midnight, so rows later on the limit day fall
            // outside it.
            query.RestrictionAnd(dateField.LessThanOrEqual(S.Parameter(toDate)));
        }
    }
}
