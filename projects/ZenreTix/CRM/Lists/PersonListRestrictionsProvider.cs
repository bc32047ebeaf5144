using System;
using System.Collections.Generic;
using ZenreTix.Data;
using S = ZenreTix.Data.S;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Entities;
using ZenreTix.Util;
using ZenreTix.CRM.Globalization;
using BucketArg = System.Collections.Generic.List<int>;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Used to provide list of persons, that are restricted for the caller.
    /// </summary>
    /// 
    [MDOProviderPlugin(providerName)]
    class PersonListRestrictionsProvider : PersonListProvider
    {
        /// <summary>
        /// Name under which this provider is registered as a list plugin; clients request the list
        /// by this string.
        /// </summary>
        public const string providerName = "personRestrictions";

        /// <summary>
        /// Holds every key=value pair from the raw additional info, including the time-span keys
        /// that are stripped before the base class sees the string.
        /// </summary>
        private Dictionary<string, string> _additionalInfo = new Dictionary<string, string>();

        /// <summary>
        /// Parses the raw additional info for conflict checking, then passes on only contact_id,
        /// project_id, selection_id and excludeRetired, joined with ';'.
        /// </summary>
        public override void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            // split the additionalinfo into key=value pairs separated by ';'
            string[] extraData = additionalInfo.Split(';');
            _additionalInfo = new Dictionary<string, string>();

            string newAdditionalInfo = string.Empty;

            foreach (string info in extraData)
            {
                string[] pair = info.Split('=');

                // On a duplicate key the first value wins; pairs that don't split into exactly two
                // parts are ignored.
                if (pair.Length == 2 && _additionalInfo.ContainsKey(pair[0]) == false)
                    _additionalInfo.Add(pair[0], pair[1]);

                //We used to have a excludeRetired keyword in this list, but we changed the semantics of that now.
                //We used to pass additional information, no longer. However, we do not want to break compatibility at this point,
                //even though strongly-typed clients no longer send the additional information.
                if (pair.Length == 2
                    && (pair[0].ToLowerInvariant() == "contact_id" || pair[0].ToLowerInvariant() == "project_id" || pair[0].ToLowerInvariant() == "selection_id"))
                {
                    newAdditionalInfo += newAdditionalInfo == string.Empty ? "" : ";";
                    newAdditionalInfo += pair[0] + "=" + pair[1];
                }
                else if(pair.Length==1 && pair[0].ToLowerInvariant()=="excluderetired")
                {
                    // The whole raw string is searched here, so excludeRetired is dropped whenever
                    // selection_id occurs anywhere in it, even inside another value.
                    if (!additionalInfo.Contains("selection_id"))
                    {
                        newAdditionalInfo += newAdditionalInfo == string.Empty ? "" : ";";
                        newAdditionalInfo += pair[0];
                    }
                }
            }
            // Example: "selection_id=5;startTimeInformation=x;excludeRetired" becomes
            // "selection_id=5" before the base class sees it.
            additionalInfo = newAdditionalInfo;

            base.Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
        }

        public override List<ISoListItem> RootItems
        {
            get
            {
                return AppendConflictInformation(base.RootItems);
            }
        }

        public override List<ISoListItem> HistoryItems
        {
            get
            {
                return AppendConflictInformation(base.HistoryItems);
            }
        }

        public override List<ISoListHeading> HeadingItems
        {
            get
            {
                // Heading items are marked in place, so the returned headings carry the conflict
                // styling.
                List<ISoListHeading> heading = base.HeadingItems;

                foreach (ISoListHeading h in heading)
                {
                    //A heading may have a list of items, each item is an directly assigned item, so it
                    //needs to get the conflict info
                    if (h.Items.Count > 0)
                        AppendConflictInformation(h.Items);
                }

                return heading;
            }
        }

        /// <summary>
        /// Marks the items in the list in place and returns the same list; only persons that map to
        /// a non-zero associate id are checked.
        /// </summary>
        private List<ISoListItem> AppendConflictInformation(List<ISoListItem> list)
        {
            Dictionary<int, int> mapper = new Dictionary<int, int>();

            foreach (ISoListItem item in list)
            {
                int associateId = AssociateCache.GetCurrent().GetPersonAssociateId(item.Id);
                // we need to test for uniquness
                if (associateId != 0 && !mapper.ContainsKey(item.Id))
                    mapper.Add(item.Id, associateId);
            }

            // Conflicts are looked up in one batch, and the position in associateList links each
            // result back to its associate.
            int[] associateList = new int[mapper.Count];
            mapper.Values.CopyTo(associateList, 0);
            List<int>[,] conflictInfo = GetConflicts(associateList);

            foreach (ISoListItem item in list)
            {
                if (mapper.ContainsKey(item.Id))
                {
                    int associateId = mapper[item.Id];

                    int conflict = GetConflict(associateId, associateList, conflictInfo);
                    if (conflict > 0)
                    {
                        item.StyleHint = "conflict";
                        item.Tooltip = ZenreTix.CRM.Tooltips.TooltipProvider.MakeTooltipHint("conflict_id", conflict);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the first conflict id for the associate, or 0 when conflict data is missing or
        /// empty.
        /// </summary>
        private int GetConflict(int associateId, int[] associateList, List<int>[,] conflictInfo)
        {
            if (conflictInfo == null)
                return 0;

            for (int i = 0; i < associateList.Length; i++)
            {
                if (associateList[i] == associateId)
                {
                    // Only the first row of the conflict matrix is read, matching the single time
                    // span passed in GetConflicts.
                    BucketArg conflict = conflictInfo[0, i];
                    if (!CollectionOps.IsNullOrEmpty(conflict))
                        return conflict[0];
                    else
                        return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns null (no markers) when the restriction id is present but not an integer, when
        /// either time bound is missing, or when there are no associates.
        /// </summary>
        private List<int>[,] GetConflicts(int[] associateList)
        {
            int appointmentRestrictionId = 0;
            // A missing appointmentRestrictionId is allowed and leaves the id at 0, meaning a new
            // appointment.
            if (_additionalInfo.ContainsKey("appointmentRestrictionId") && int.TryParse(_additionalInfo["appointmentRestrictionId"], out appointmentRestrictionId) == false)
                return null;

            if (_additionalInfo.ContainsKey("startTimeInformation") == false)
                return null;

            if (_additionalInfo.ContainsKey("endTimeInformation") == false)
                return null;

            DateTime startTime = CultureDataFormatter.ParseEncodedDate(_additionalInfo["startTimeInformation"]);
            DateTime endTime = CultureDataFormatter.ParseEncodedDate(_additionalInfo["endTimeInformation"]);

            AppointmentRow existing = appointmentRestrictionId != 0 ? AppointmentRow.GetFromIdxAppointmentId(appointmentRestrictionId) : AppointmentRow.CreateNew();

            // check if the appointment that it finds. is not a new one, then return the fitting appointment i.e. the one on the top of that
            // appointment all other appointments for that user will conflict with it.
            // check if the appointmend that it finds, is a child to another appointment, if it is then use the mother as the index
            // otherwise use the id of the actual appointment that it found, else it will say that it conflicts

            ConflictDetector.ConflictTime ignoredTime = null;
            int appointmentId = appointmentRestrictionId;

            // For a recurring child appointment the mother id is used, so the series being edited
            // does not count as a conflict with itself.
            if (!existing.IsNew)
                appointmentId = existing.MotherId != 0 ? existing.MotherId : existing.AppointmentId;

            ignoredTime = new ConflictDetector.ConflictTime(startTime, endTime);

            if (ignoredTime != null && associateList.Length > 0)
                return ConflictDetector.GetConflicts(appointmentId, 0, associateList, new ConflictDetector.ConflictTime[1] { ignoredTime });

            return null;
        }
    }
}
