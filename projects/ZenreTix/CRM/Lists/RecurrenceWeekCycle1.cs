/*
 * Five fixed-list providers for recurrence choices: a week cycle of 1 to 10, day of month 1 to 31,
 * every 1 to 12 months, week of month from first to last, and weekday Monday to Sunday. None
 * declares a ProviderName constant, so each is known only by the name in its attribute.
 */
namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("RecurrenceWeekCycle")]
    public class RecurrenceWeekCycleProvider : LiteralsOnlyBase
    {
        protected override void AddItems()
        {
            for (int i = 1; i <= 10; i++)
            {
                // The name is just the number as text, e.g. i = 3 gives id 3 and name "3".
                RawRootItems.Add(new SoListItem(i, i.ToString(), string.Empty, string.Empty));
            }
        }
    }

    [MDOProviderPlugin("DayOfMonth")]
    public class DayOfMonthProvider : LiteralsOnlyBase
    {
        protected override void AddItems()
        {
            for (int i = 1; i <= 31; i++)
            {
                // Every day shares one resource key and the "replacekey=%d" string. The day number
                // goes in as text and as rank, so day 15 gets "15" and rank 15.
                RawRootItems.Add(new SoListItem(i, "[SR_RECDLG_DAY_NR]", string.Empty, (short)i, false, string.Empty, 0, string.Empty, "replacekey=%d", i.ToString(), ""));
            }
        }
    }

    [MDOProviderPlugin("EveryMonth")]
    public class RecurrenceEveryMonthProvider : LiteralsOnlyBase
    {
        protected override void AddItems()
        {
            for (int i = 1; i <= 12; i++)
            {
                // Same pattern as the day list, with "replacekey=$month" and numbers 1 to 12, e.g.
                // i = 6 gives "6" and rank 6.
                RawRootItems.Add(new SoListItem(i, "[SR_RECDLG_OF_EVERY_X_MONTHS]", string.Empty, (short)i, false, string.Empty, 0, string.Empty, "replacekey=$month", i.ToString(), ""));
            }
        }
    }

    [MDOProviderPlugin("WeekNumber")]
    public class WeekNumberProvider : LiteralsOnlyBase
    {
        protected override void AddItems()
        {
            // Ids run from 1 to 5, and the extra info is the WeekOfMonth member name from
            // ToString, e.g. "First". "Last" takes id 5.
            RawRootItems.Add(new SoListItem(1, "[SR_RECDLG_THE_FIRST]", string.Empty, ZenreTix.Data.WeekOfMonth.First.ToString()));
            RawRootItems.Add(new SoListItem(2, "[SR_RECDLG_THE_SECOND]", string.Empty, ZenreTix.Data.WeekOfMonth.Second.ToString()));
            RawRootItems.Add(new SoListItem(3, "[SR_RECDLG_THE_THIRD]", string.Empty, ZenreTix.Data.WeekOfMonth.Third.ToString()));
            RawRootItems.Add(new SoListItem(4, "[SR_RECDLG_THE_FOURTH]", string.Empty, ZenreTix.Data.WeekOfMonth.Fourth.ToString()));
            RawRootItems.Add(new SoListItem(5, "[SR_RECDLG_THE_LAST]", string.Empty, ZenreTix.Data.WeekOfMonth.Last.ToString()));
        }
    }

    [MDOProviderPlugin("Weekday")]
    public class WeekdayProvider : LiteralsOnlyBase
    {
        protected override void AddItems()
        {
            // Ids run from 1 (Monday) to 7 (Sunday) and do not depend on the enum's numeric
            // values. The extra info is the member name, e.g. "Monday".
            RawRootItems.Add(new SoListItem(1, "[SR_DATE_MONDAY]", string.Empty, ZenreTix.Data.Weekday.Monday.ToString()));
            RawRootItems.Add(new SoListItem(2, "[SR_DATE_TUESDAY]", string.Empty, ZenreTix.Data.Weekday.Tuesday.ToString()));
            RawRootItems.Add(new SoListItem(3, "[SR_DATE_WEDNESDAY]", string.Empty, ZenreTix.Data.Weekday.Wednesday.ToString()));
            RawRootItems.Add(new SoListItem(4, "[SR_DATE_THURSDAY]", string.Empty, ZenreTix.Data.Weekday.Thursday.ToString()));
            RawRootItems.Add(new SoListItem(5, "[SR_DATE_FRIDAY]", string.Empty, ZenreTix.Data.Weekday.Friday.ToString()));
            RawRootItems.Add(new SoListItem(6, "[SR_DATE_SATURDAY]", string.Empty, ZenreTix.Data.Weekday.Saturday.ToString()));
            RawRootItems.Add(new SoListItem(7, "[SR_DATE_SUNDAY]", string.Empty, ZenreTix.Data.Weekday.Sunday.ToString()));
        }
    }
}
