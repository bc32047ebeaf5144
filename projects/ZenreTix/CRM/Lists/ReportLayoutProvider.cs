/*
 * Supplies a fixed list of eight report layouts whose ids are ReportLayout enum values, registered
 * as "reportLayout". Construct replaces the incoming list name with that constant before calling
 * the base, and AddItems adds the items in a set order.
 */
using System.Collections.Generic;
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Lets you pick a report layout
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class ReportLayoutProvider : LiteralsOnlyBase
    {
        /// <summary>
        /// Provider name
        /// </summary>
        public new const string ProviderName = "reportLayout";


        /// <summary>
        /// Constructor
        /// </summary>
        public override void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory,
                                       string searchValue, bool forceFlatList)
        {
            // The base always sees "reportLayout", whatever list name the caller passed.
            base.Construct(ProviderName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
        }

        /// <summary>
        /// Add the reporter items
        /// </summary>
        protected override void AddItems()
        {
            // The short argument runs from 1 to 8 in the order the items are added. Each id comes
            // from the enum cast and does not depend on that run.
            RawRootItems.Add(new SoListItem(((int)ReportLayout.List), "[SR_REPORTER_LIST]", "", (short)1, false, "", 0, "", "", "", ""));
            RawRootItems.Add(new SoListItem(((int)ReportLayout.Label), "[SR_REPORTER_LABEL]", "", (short)2, false, "", 0, "", "", "", ""));
            RawRootItems.Add(new SoListItem(((int)ReportLayout.GroupList), "[SR_REPORTER_GROUPLIST]", "", (short)3, false, "", 0, "", "", "", ""));
            RawRootItems.Add(new SoListItem(((int)ReportLayout.CrossTable), "[SR_REPORTER_CROSSTABLE]", "", (short)4, false, "", 0, "", "", "", ""));
            // The two week calendars differ only in enum value, text key and short value, with
            // Week5 before Week7.
            RawRootItems.Add(new SoListItem(((int)ReportLayout.CalendarWeek5), "[SR_REPORTER_CALENDARWEEK5]", "", (short)5, false, "", 0, "", "", "", ""));
            RawRootItems.Add(new SoListItem(((int)ReportLayout.CalendarWeek7), "[SR_REPORTER_CALENDARWEEK7]", "", (short)6, false, "", 0, "", "", "", ""));
            RawRootItems.Add(new SoListItem(((int)ReportLayout.CalendarMonth), "[SR_REPORTER_CALENDARMONTH]", "", (short)7, false, "", 0, "", "", "", ""));
            // Text closes the list with short value 8. Every string argument after the label is
            // empty for all eight layouts.
            RawRootItems.Add(new SoListItem(((int)ReportLayout.Text), "[SR_REPORTER_TEXT]", "", (short)8, false, "", 0, "", "", "", ""));
        }
    }
}
