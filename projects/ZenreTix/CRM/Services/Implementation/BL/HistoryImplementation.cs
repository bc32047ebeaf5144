/*
 * Keeps a per-user, per-list ranked history of recently used records and answers which record is
 * current, next or previous. Every stored row is scoped to the current principal's AssociateId, a
 * table number and an ExtraId, and the row with rank 1 is the current item. Reads go through
 * GetHistorySelect, then PopulateFromSelectCommand, then PopulateFromSoDataReader, which depends
 * on the exact column order the select builds. SaveCurrent either moves an existing row to rank 1
 * or inserts a new one, trimming the list to the configured length. Next and previous walk the
 * underlying entity table in sort order. The "groupview" list is kept in a user preference instead
 * of the history table.
 */
using System;
using System.Collections.Generic;



using System.Globalization;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;

using ZenreTix.PrivoFenBase;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    // The security sentry, not the service carrier of the same name in ZenreTix.CRM.Services.
    using Sentry = ZenreTix.CRM.Security.Sentry;

    /// <summary>
    /// Implements the business logic for contacts from History table
    /// </summary>
    public class HistoryImplementation
    {
        ////////////////////////////////////////////////////////////////
        // Public API methods
        ////////////////////////////////////////////////////////////////
        
		/// <summary>
		/// Get a history object from Id
		/// </summary>
        public static History GetHistory(int historyId)
        {
        	// Loads the stored row only to learn its TableId and ExtraId, which pick the list
        	// whose select shape (joins and name columns) is reused.
        	HistoryRow historyRow = new HistoryRow.IdxHistoryId(historyId);
        	HistoryTableInfo hti = TablesInfo.GetHistoryTableInfo();
        	
			// GetHistorySelect maps the table number back to a list name, so the joined columns
			// match what PopulateFromSoDataReader expects for that table.
			Select historyQuery = GetHistorySelect(hti, GetListNameFromId(historyRow.TableId, historyRow.ExtraId));
			// Assignment replaces the list's TableId, ExtraId and AssociateId filter, so the row
			// is matched by HistoryId alone.
			historyQuery.Restriction = hti.HistoryId == S.Parameter(historyId);
			return PopulateFromSelectCommand(historyQuery);
        }
        
        /// <summary>
        /// Returns the current history item for this user
        /// </summary>
        public static History GetCurrent(string historyName)
        {
            // Stays null when nothing is found, and the caller receives that null.
            History currentHistory = null;

            // Special case for groupview; we don't save the history, just the usergroup and grouptype (like corsacpreference value)
            if (historyName == "groupview")
                currentHistory = GetGroupViewCurrent();
            else
            {
                // The select is ordered by Rank and only its first row is read, so this yields the
                // lowest-ranked entry, normally rank 1. It yields null when the list has no rows
                // or no table info.
                currentHistory = PopulateFromSelectCommand(GetHistorySelect(TablesInfo.GetHistoryTableInfo(), historyName));

                if (currentHistory != null && currentHistory.Id != 0)
                    return currentHistory;

                // With no history yet, only these five entity lists seed a current item from their
                // own table; any other list returns what the read above produced.
                if (historyName == "contact" || historyName == "person" || historyName == "project" || historyName == "selection" || historyName == "sale")
                {
                    int mainId = 0;
                    TableInfo main = TablesInfo.GetTableInfo(historyName);
                    if (main != null)
                    {
                        Select firstUserRecord = S.NewSelect();
                        // The first field of the table is used as its primary key here and in
                        // GetNextPrevCurrent. No order is given, so the seed is whichever row the
                        // database returns first.
                        firstUserRecord.ReturnFields.Add(main.All[0]);
                        firstUserRecord.Restriction = (main.All[0] > S.Parameter(0));
                        SoConnection connection = ConnectionFactory.GetConnection();
                        SoCommand cmd = connection.CreateCommand();
                        connection.Open();
                        cmd.SqlCommand = firstUserRecord;
                        SoDataReader reader = null;
                        try
                        {
                            reader = cmd.ExecuteReader();
                            while (reader.Read())
                            {
                                // Rows whose key the user may not read are skipped, so the seed is
                                // the first readable record.
                                if (reader.Sentries.CanFieldDo(main.All[0], EFieldRight.Read))
                                {
                                    currentHistory = new History();
                                    mainId = (Int32)reader[0];
                                    // Copies table and field rights from the reader while it is
                                    // still positioned on the chosen row.
                                    PopulateSentryInformation(reader, currentHistory, main);
                                    break;
                                }
                            }
                        }
                        finally
                        {
                            // Reader and connection are closed before SaveCurrent opens its own,
                            // so the seed lookup never holds a connection during the save.
                            if (reader != null)
                                reader.Close();
                            cmd = null;
                            connection.Close();
                            connection = null;
                        }
                        if (mainId != 0)
                        {
                            currentHistory.Id = mainId;
                            currentHistory.HistoryName = historyName;
                            // Stores the seed as a new rank-1 row and returns it re-read through
                            // the history select.
                            return SaveCurrent(currentHistory);
                        }
                    }
                }
            }

            return currentHistory;
        }
        
        /// <summary>
        /// Updates the current history item for this 
        /// current user by bring it on top on the list, If it doesn't exist it is added on first col last row
        /// </summary>
        public static History SaveCurrent(History current)
        {
            // Without a list name there is no table or ExtraId to scope the row, so nothing is
            // saved.
            if (current.HistoryName == null || current.HistoryName.Trim().Length == 0)
                return null;

            // special case for groupview
            if (current.HistoryName == "groupview")
                return SaveGroupViewCurrent(current);
            
            // The list provider maps a list name to its history table name and ExtraId; an unknown
            // name returns null.
            var historyListInfo = ZenreTix.Factory.ClassFactory.CreateRequired<ISoListProviderFactory>().GetHistoryInformation(current.HistoryName);
            if (historyListInfo == null)
                return null;
            
            // 0 means the table name has no table info, which ends in the null at the bottom.
            int tableId =  GetTableIdFromName(historyListInfo.HistoryTableName);
                        
            if (tableId > 0)
            {
                // Returns the stored row for this user, table, ExtraId and record, or an unsaved
                // new row when none exists.
                HistoryRow historyRow = GetHistoryRow(current.HistoryName, current.Id);

                // A row already at rank 1 needs no reordering and is simply re-read.
                if (historyRow.Rank != 1)
                {
                    HistoryRows historyRows = HistoryListImplementation.GetHistoryRows(current.HistoryName);

                    // An untouched new row means the record is not in the list yet, so it is
                    // inserted. Otherwise the existing rows are re-ranked to lift it to the top.
                    if (historyRow.IsNew && !historyRow.IsDirty)
                        historyRow = SaveNewHistoryItem(historyRows, current.HistoryName, current.Id);
                    else
                        UpdateHistory(historyRows, current.Id);
                }

                HistoryTableInfo hti = TablesInfo.GetHistoryTableInfo();
                Select historyQuery = GetHistorySelect(hti, current.HistoryName);
                // Unlike GetHistory, this ANDs the record id onto the list filter, so only this
                // user's entry for this record is returned.
                historyQuery.Restriction = historyQuery.Restriction & hti.RecordId == S.Parameter(current.Id);
                return PopulateFromSelectCommand(historyQuery);
            }
            return null;
        }
        
        /// <summary>
        /// Deletes the specified history item
        /// </summary>
        public static void DeleteHistory(string historyName, int id)
        {
            // When the list has no table the row is a fresh unsaved one, and nothing is deleted.
            HistoryRow row = GetHistoryRow(historyName, id);
            
            if (!row.IsNew)
                row.Delete();
        }
        
        /// <summary>
        /// Returns the next current for the specified history list, based on current history objects
        /// for this user, if current is last the first element is returned.
        /// </summary>
        public static History GetNextCurrent(string historyName, int id)
        {
            // Saves the found item as current, so it moves to rank 1 of the history.
            return GetNextPrevCurrent(historyName, id, true, true);                
        }
        /// <summary>
        /// Returns the previous current for the specified history list, based on current history objects
        /// for this user, if current is first the last element is returned.
        /// </summary>        
        public static History GetPreviousCurrent(string historyName, int id)
        {
            // Same walk in descending order, also saving the result as current.
            return GetNextPrevCurrent(historyName, id, false, true);                
        }

		/// <summary>
		/// Works like GetNextCurrent() except that the current item is not saved.
		/// </summary>
		/// <remarks>
		/// This should not normally be used. GetNextCurrent() is preferred.
		/// </remarks>
		public static History NonSavingGetNextPrevCurrent(string historyName, int id, bool next)
		{
			// Returns the neighbour without touching the history rows.
			return GetNextPrevCurrent(historyName, id, next, false);
		}



        /// <summary>
        /// Gets current for DiaryView GroupView
        /// </summary>
        public static History GetGroupViewCurrent()
        {
            // Built fresh on each call; nothing is read from the history table for this list.
            History current = new History() { HistoryName = "groupview", AssociateId = SoContext.CurrentPrincipal.AssociateId };

            // Old version for SO 7.0
            Preference[] prefs = PreferenceListImplementation.GetPreferences(new PreferenceSpec[]    {
                                                                            new PreferenceSpec { Section="DiaryView", Key="DiaryViewShowUserGroup" } });
             
            string strUserGroup = string.Empty;
            // An empty or missing value falls through to the user group with rank 1.
            if (prefs.Length > 0)
                strUserGroup = prefs[0].RawValue;

            // Read from preference new way, this is with the format {grouptype};{groupid}
            if (strUserGroup == string.Empty)
            {
                UserGroupRows.CustomSearch userGroupCs = new UserGroupRows.CustomSearch();
        		// The custom search runs when it is converted to rows on the next line, returning
        		// user groups whose Rank is 1.
        		userGroupCs.Restriction = userGroupCs.TableInfo.Rank == S.Parameter(1);
				ZenreTix.CRM.Rows.UserGroupRows userGroupRows =  userGroupCs;

                if (userGroupRows.Count > 0)
                {
                    // The first matching group becomes current with rank 1 and ItemInfo set to the
                    // UserGroup enum name.
                    current.ItemInfo = Convert.ToString(ZenreTix.Data.DiaryGroupType.UserGroup);
                    current.Rank = 1;
                    current.Id = userGroupRows[0].UserGroupId;
                    current.Name = userGroupRows[0].Name;
                    return current;
                }
                
                // No user group found, return null
                return null;
            }

            
            // SaveGroupViewCurrent writes a trailing ';', and RemoveEmptyEntries drops it. For
            // example, "Header;7;" splits into ["Header", "7"], which passes the length check
            // below.
            string[] groupInfo = strUserGroup.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            if (groupInfo.Length != 2)
                // Probably an invalid preference, return null
                return null;

            ZenreTix.Data.DiaryGroupType groupType = DiaryGroupType.UserGroup;
            // The result is ignored. On a failed parse TryParse overwrites groupType with the
            // enum's default value, not with the UserGroup initializer above.
            Enum.TryParse<DiaryGroupType>(groupInfo[0], out groupType);
			
            // A non-numeric second part throws FormatException here rather than returning null.
            int groupId = Convert.ToInt32(groupInfo[1]);
            current.Id = groupId;


            // Rank, Name and ItemInfo come from the row of the chosen kind. Any type other than
            // CustomView or Header is read as a user group.
            switch (groupType)
            {
                case DiaryGroupType.CustomView:
                    var viewRow = DiaryViewRow.GetFromIdxDiaryViewId(groupId);
                    
                    current.Rank = viewRow.Rank;
                    current.Name = viewRow.Name;
                    current.ItemInfo = Convert.ToString(DiaryGroupType.CustomView);
                    break;
                case DiaryGroupType.Header:
                    var headerRow = HeadingRow.GetFromIdxHeadingId(groupId);
                    
                    current.Rank = headerRow.Rank;
                    current.Name = headerRow.Name;
                    current.ItemInfo = Convert.ToString(DiaryGroupType.Header);
                    break;
                default:																																			  
                    var userGroupRow = UserGroupRow.GetFromIdxUserGroupId(groupId);
                    
                    current.Rank = userGroupRow.Rank;
                    current.Name = userGroupRow.Name;
                    current.ItemInfo = Convert.ToString(DiaryGroupType.UserGroup);
                    break;
            }


            return current;
        }
      
		
		
        ////////////////////////////////////////////////////////////////
        // Private methods
        ////////////////////////////////////////////////////////////////
        
        #region private methods
        
        /// <summary>
        /// Updates the Current History object for GroupView; It isn't really a complete history implementation. Instead it saves
        /// the groupview info in a preference - which is analogous to corsacpreference usegroup value.
        /// </summary>
        private static History SaveGroupViewCurrent(History current)
        {
            // Without ItemInfo the group type is unknown, so the preference is left unchanged and
            // the input is returned.
            if (current.ItemInfo == null)
                return current;

            // Written at user level as "{type};{id};". For a user group with id 12 the value is
            // "UserGroup;12;", which GetGroupViewCurrent parses back.
            PreferenceImplementation.SavePreference(
                new Preference()
                {
                    Specification = new PreferenceSpec { Section = "DiaryView", Key = "DiaryViewShowUserGroup" }, // Let the preferenceimplementation figure out the ID
                    RawValue = string.Format("{0};{1};", current.ItemInfo.ToString(CultureInfo.InvariantCulture), current.Id.ToString(CultureInfo.InvariantCulture)),
                    Level = PreferenceLevel.User,
                });
                

            // Return the "new" groupview current.
            current = GetGroupViewCurrent();
            // The re-read object gets the caller's associate and rank 1, because the saved group
            // is by definition the current one.
            current.AssociateId = SoContext.CurrentPrincipal.AssociateId;
            current.Rank = 1;
            return current;
        }
        
	    /// <summary>
        /// Returns nextprevcurrent and saves the current, or doesn't save if forcesave is false
        /// </summary>
        private static History GetNextPrevCurrent(string historyName, int id, bool isNext, bool forceSave)
        {
            // Only these entity lists have a sortable table walk; any other list falls back to
            // GetCurrent at the end.
            if (historyName == "contact" || historyName == "project" || historyName == "selection" || historyName == "sale" || historyName == "person")
            {
                TableInfo main = TablesInfo.GetTableInfo(historyName);
                if (main != null)
                {
                    History nextPrevHistory = new History();

                    // Sort fields per list: sale uses heading, person uses lastName then
                    // firstName, and the others use name. Contact also appends department, giving
                    // name then department.
                    List<FieldInfo> mainFields = new List<FieldInfo>(1);
                    if (historyName == "sale")
                        mainFields.Add(main.FindField("heading"));
                    else if (historyName == "person")
                    {
                      	mainFields.Add(main.FindField("lastName"));
                        mainFields.Add(main.FindField("firstName"));
                    }
                    else
                      	mainFields.Add(main.FindField("name"));

                     if (historyName == "contact")
               			mainFields.Add(main.FindField("department"));
                         

                    FieldInfo key = main.All[0];
                    Select currentSelect = S.NewSelect();
                    // Reads the sort values of the current record so the neighbour query can start
                    // from them.
                    currentSelect.Restriction = (key == S.Parameter(id));
                    currentSelect.ReturnFields.AddRange(mainFields);
               
                    List<string> currentString = new List<string>(mainFields.Count);
                    using (QueryExecutionHelper helper = new QueryExecutionHelper(currentSelect))
                    {
                        // Values are kept in mainFields order; currentString[0] is the first sort
                        // value.
                        if (helper.Reader.Read())
                        {
                            foreach (FieldInfo fi in mainFields)
                                currentString.Add(helper.Reader.GetString(fi));
                        }
                        else
                            // Something is very wrong - current item not found in datatable.
                            return GetCurrent(historyName);
                    }


                    Select currentFromMain = S.NewSelect();
                    // Next walks ascending and previous walks descending, with the same order on
                    // every sort field and the key.
                    OrderBySortType sortOrder = (isNext) ? OrderBySortType.Ascend : OrderBySortType.Descend;

                    int loopCount = 0;
                    foreach (FieldInfo fi in mainFields)
                    {
                        // Only the first sort field is restricted, inclusively. Ties on it are
                        // resolved by scanning to the current id below, not by the SQL filter.
                        if (loopCount == 0)
                        {
                            if (isNext)
                                currentFromMain.RestrictionAnd(fi >= S.Parameter(currentString[loopCount]));
                            else
                                currentFromMain.RestrictionAnd(fi <= S.Parameter(currentString[loopCount]));
                            loopCount++;
                        }
                        currentFromMain.OrderBy.Add(fi, sortOrder);
                    }

                    // Only selections with SystemType 0 take part in the walk.
                    if (historyName == "selection")
                    {
                        FieldInfo selectionTypeField = main.FindField("SystemType");
                        currentFromMain.RestrictionAnd(selectionTypeField == S.Parameter(0)); // "User" selections should have SystemType == 0
                    }

                    // The key is appended to the order after the sort fields, so records with
                    // equal names keep a fixed order and the current id can be located among them.
                    currentFromMain.ReturnFields.Add(key);
                    currentFromMain.OrderBy.Add(key, sortOrder);
                    currentFromMain.ReturnFields.AddRange(mainFields);
                    // Extra columns are returned only so the skip checks below can read Done or
                    // Retired for the lists that use them.
                    if (historyName == "sale" || historyName == "selection" || historyName == "project")
                        currentFromMain.ReturnFields.Add(main.FindField("Done"));

                    if (historyName == "person")
                        currentFromMain.ReturnFields.Add(main.FindField("Retired"));

                    
                    using (QueryExecutionHelper helper = new QueryExecutionHelper(currentFromMain))
                    {
                        SoDataReader reader = helper.Reader;
                        // Reader defaults to first record, when we have hits in the CURRENT table
                        // we should be free to scroll on, since it will qualify.
                        bool found = false;
                        // Advances until the row with the current id. For example, a next walk
                        // from contact "Acme" with id 5 reads rows with name >= "Acme" in name,
                        // department and id order and stops at id 5.
                        while ((reader.Read()) && !(found = (reader.GetInt32(key) == id)))
                        {
                        }

                        nextPrevHistory.Id = id;
                        nextPrevHistory.HistoryName = historyName;
                        // If the current id never appears in the result, the first sort value read
                        // earlier is used as the name.
                        nextPrevHistory.Name = found ? reader.GetString(mainFields[0]) : currentString[0];
                        
                        // If there are no more (or prev) records, don't criss-cross to the end of the table, just show the same item again
                        if (found)
                        {
                            // Reads on from the current row, taking the first row whose key and
                            // first sort field are readable and that no skip preference excludes.
                            while (reader.Read())
                            {
                                if (reader.Sentries.CanFieldDo(key, EFieldRight.Read) && reader.Sentries.CanFieldDo(mainFields[0], EFieldRight.Read))
                                {
                                    // Each skip applies only when its preference is on: sales with
                                    // Done 2, selections or projects with Done 1, and persons with
                                    // Retired 1.
                                    if (historyName == "sale" 
                                        && SoPreference.GetBool("Sale", "SkipCompletedSales", false)
                                        && reader.GetInt32(main.FindField("Done")) == 2)
                                    {
                                        continue;
                                    }

                                    if (historyName == "selection" 
                                        && SoPreference.GetBool("Selection", "SkipCompletedSelections", false)
                                        && reader.GetInt32(main.FindField("Done")) == 1)
                                    {
                                        continue;
                                    }

                                    if (historyName == "project" 
                                        && SoPreference.GetBool("Project", "SkipCompletedProjects", false) 
                                        && reader.GetInt32(main.FindField("Done")) == 1)
                                    {
                                        continue;
                                    }

                                    if (historyName == "person"
                                        && SoPreference.GetBool("Person", "SkipFormerEmployees", false)
                                        && reader.GetInt32(main.FindField("Retired")) == 1)
                                    {
                                        continue;
                                    }
                                    // Rights are copied from the row's own table before the
                                    // optional save.
                                    nextPrevHistory.Id = reader.GetInt32(key);
                                    nextPrevHistory.HistoryName = historyName;
                                    nextPrevHistory.Name = reader.GetString(mainFields[0]);
                                    PopulateSentryInformation(reader, nextPrevHistory, key.Parent);
                                    return forceSave
                                        ? SaveCurrent(nextPrevHistory)
										:  nextPrevHistory;
                                }
                            }
                        }
                        // Reached when the current row is missing or has no qualifying neighbour.
                        // The same id comes back without rights and without saving, so the walk
                        // never wraps round.
                        return nextPrevHistory;
                    }
                }
            }

            // Also reached when the table info lookup returns null.
            return GetCurrent(historyName);
        }

        /// <summary>
        /// Updates the history objects, by sorting, removing extras and adding the specified history object
        /// </summary>
        private static void UpdateHistory(HistoryRows rows, int recordId)
        {
            //Sort
            rows = SetRankOnSortedRows(rows, 1);

            // Ranks were just reset to 1..n in row order. Every row before the match moves down
            // one and the match takes rank 1; rows after it keep their ranks. For ranks 1, 2, 3
            // with the record at 3, the result is 2, 3, 1.
            foreach (HistoryRow row in rows)
            {
                if (row.RecordId == recordId)
                {
                    row.Rank = 1;
                    break;
                }
                row.Rank = (short)(row.Rank + 1);
            }
			

       		// Runs the save synchronously through SafeBlock, with the save wrapped as a task for
       		// QueryExecutionHelper.RepeatIfDeadlockAsync.
       		ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => QueryExecutionHelper.RepeatIfDeadlockAsync(
       			(System.Func<System.Threading.Tasks.Task>)(delegate () { rows.Save(); return System.Threading.Tasks.Task.CompletedTask; })
       			, false, false)); 
        }

        /// <summary>
        /// Saves a new historyobject, included is removeoverflowrows and setrankonsortedrows
        /// </summary>
        private static HistoryRow SaveNewHistoryItem(HistoryRows rows, string listName, int recordId)
        {
            //Sort
            rows = SetRankOnSortedRows(rows, 2);
            // The history length preference is clamped to at least 1.
            int max = Math.Max(1, HistoryListImplementation.GetHistoryLengthPrefValue()); //Will never be less than 1

            // Existing rows are ranked from 2, then trailing rows are dropped until max - 1
            // remain, leaving room for the new rank-1 row. With max 10 and 10 rows, one is
            // removed, leaving ranks 2..10.
            while (rows.Count >= max) //rows count should always be > then max length unless pref is changed 
            {
                HistoryRow row = rows[rows.Count - 1];

                try
                {
                    // A failed delete is logged, and the row is still removed from the collection
                    // so the loop ends.
                    row.Delete();
                }
                catch (Exception ex)
                {
                    SoLogger.LogError<HistoryImplementation>(ex);
                }

                rows.Remove(row);
            }
			
			
       		ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => QueryExecutionHelper.RepeatIfDeadlockAsync(
				(System.Func<System.Threading.Tasks.Task>)(delegate () { rows.Save(); return System.Threading.Tasks.Task.CompletedTask; })
				, false, false)); 
            
            // Looked up again so the new row carries the same table number and ExtraId that
            // GetHistoryRow searches by.
            HistoryInfo info = ZenreTix.Factory.ClassFactory.CreateRequired<ISoListProviderFactory>().GetHistoryInformation(listName);
            int tableId = GetTableIdFromName(info.HistoryTableName);

            // The new row is owned by the current associate and saved directly at rank 1.
            HistoryRow newRow = HistoryRow.CreateNew();
            newRow.AssociateId = SoContext.CurrentPrincipal.AssociateId;
            newRow.ExtraId = info.HistoryExtraId;
            newRow.Rank = 1;
            newRow.RecordId = recordId;
            newRow.TableId = (short)tableId;
            newRow.Save();

            return newRow;
        }
        
        /// <summary>
        /// Sorts out the ranks
        /// </summary>
        private static HistoryRows SetRankOnSortedRows(HistoryRows rows, short startRank)
        {
            // Assigns consecutive ranks in collection order and changes the same collection. For
            // example, three rows with startRank 2 get 2, 3 and 4.
            foreach (HistoryRow row in rows)
            {
                row.Rank = startRank;
                startRank++;
            }
            return rows;
        }
        
        /// <summary>
        /// Finds a history row
        /// </summary>
        private static HistoryRow GetHistoryRow(string listName, int recordId)
        {
        	// A null from the list provider throws here on HistoryTableName.
        	HistoryInfo info = ZenreTix.Factory.ClassFactory.CreateRequired<ISoListProviderFactory>().GetHistoryInformation(listName);
            int tableId = GetTableIdFromName(info.HistoryTableName);
			
            if (tableId > 0)
            {
				HistoryRow.CustomSearch cs = new HistoryRow.CustomSearch();
				// Matches one entry by record, table, ExtraId and current associate.
				cs.Restriction = 
					cs.TableInfo.RecordId == S.Parameter((int)recordId) &
					cs.TableInfo.TableId == S.Parameter((int)tableId) &
					cs.TableInfo.ExtraId == S.Parameter((int)info.HistoryExtraId) &
					cs.TableInfo.AssociateId == S.Parameter((int)SoContext.CurrentPrincipal.AssociateId);

				// The custom search is converted to a single HistoryRow; SaveCurrent and
				// DeleteHistory treat an unmatched result as new through IsNew.
				return cs;
            }

            // Lists without a table get an unsaved row, which callers see as new.
            return HistoryRow.CreateNew();
        }

		/// <summary>
		/// Converts a table name to a TableId
		/// </summary>
		public static int GetTableIdFromName( string historyName )
		{
			// Returns the table number from the dictionary, or 0 when no table info exists;
			// callers treat 0 as a list without a history table.
			if (TablesInfo.GetTableInfo(historyName) != null) 
		  	// when the source ListType is custom, TablesInfo.GetTableInfo returns null and crashes the method
				return TablesInfo.GetTableInfo(historyName).Definition.TableNumber;
			else 
				return 0;
		}
		
		/// <summary>
		/// Converts a TableId to a ListName
		/// </summary>
		public static string GetListNameFromId(int tableId, int extraId)
		{
			// Maps the table number to its dictionary name, then asks the list provider for the
			// history list of that table and ExtraId.
			string tableName = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(tableId).Name;
			// Every occurrence of "WithNoSelection" is removed from the list name, not only a
			// suffix.
			return ZenreTix.Factory.ClassFactory.CreateRequired<ISoListProviderFactory>().GetHistoryInformation(tableName, extraId).ListName.Replace("WithNoSelection","");
		}
		/// <summary>
		/// Same dictionary lookup as GetListNameFromId, returning the raw table name that
		/// PopulateFromSoDataReader branches on.
		/// </summary>
		private static string GetTableNameFromId(int tableId)
		{
			return QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(tableId).Name;
		}

		/// <summary>
		/// Returns the ExtraId column for the names history table
		/// </summary>
		public static int ParseExtraId(string extraInfo)
		{
			int extraId=0;

			// An empty string returns 0 without calling the converter.
			if (extraInfo==string.Empty)
				return extraId;
			
			try
			{
				// Values that are not numeric or fall outside the Int16 range are caught and leave
				// 0. A null string converts to 0.
				extraId=Convert.ToInt16(extraInfo);

			}catch{}
			
			return extraId;
		}

		
		/// <summary>
        /// Populates entities from the datareader.
		/// </summary>
        public static History PopulateFromSelectCommand(Select query)
        {
        	History history = null;

			// A null query, as GetHistorySelect returns for unknown tables, yields null without
			// opening a connection.
			if (query != null)
			{
	             SoConnection connection = ConnectionFactory.GetConnection();
	             SoCommand cmd = connection.CreateCommand();
	             connection.Open();
	             cmd.SqlCommand = query;
	             SoDataReader reader = null;
	             try
	             {
	                 reader = cmd.ExecuteReader();
	                 // Only the first row is mapped, which for history selects is the lowest rank.
	                 if (reader.Read())
		                 history = PopulateFromSoDataReader(reader);
	             }
	             finally
	             {
	                 // The finally block closes the reader and connection even when execution or
	                 // mapping throws.
	                 if (reader != null)
	                     reader.Close();
	                 cmd = null;
	                 connection.Close();
	                 connection = null;
	             }
			}
             return history;
        }
        /// <summary>
        /// Maps one history row to a History by column position. Indexes 0 to 5 are the history
        /// columns in GetHistorySelect order, and index 6 onwards are the per-table columns that
        /// select joins in.
        /// </summary>
        public static History PopulateFromSoDataReader(SoDataReader reader)
        {
            // A closed reader yields null instead of throwing on column access.
            if (reader.IsClosed)
                return null;

            History historyItem = new History();
            historyItem.ItemInfo = string.Empty;

            // Populate here
            historyItem.AssociateId = (Int32)reader[0];
            // Index 1 is ExtraId and is used only to resolve the list name below.
            historyItem.HistoryId = (Int32)reader[2];
            historyItem.Rank = (Int16)reader[3];
            historyItem.Id = (Int32)reader[4];
            Int16 tableId= (Int16)reader[5];
            // The list name comes from the table number and ExtraId, so it matches the name the
            // list provider knows.
            historyItem.HistoryName = GetListNameFromId(tableId, (int)reader[1]);
			
            string tableName = GetTableNameFromId(tableId);
            // Associate rows carry columns 6 to 8 as person first, middle and last name, 9 as
            // associate name, 10 as PersonId and 11 as Type.
            if (tableName =="associate")
            {
            	int personId = (int)reader[10];
            	Int16 type = (Int16)reader[11];
            	// Only a Resource with no person uses the associate name. Every other associate is
            	// named from the left-joined person columns.
            	if (personId==0 && type==(Int16)AssociateType.Resource)
            	{
            		// Resources come with no first name and no last name (only name). We accept an empty person record 
                	// for them, but not for other types of associate
                	historyItem.Name = (string)(reader[9]);	
            	}
            	else
            	{
            		historyItem.Name = PersonNameFormatter.GetFullName((string)reader[6], (string)reader[7], (string)reader[8]);
            	}
            	
            	// ItemInfo stays the empty string for associate types other than these three, and
            	// for all non-associate tables.
            	switch (type)
            	{
            		case (int)AssociateType.Employee:
            			historyItem.ItemInfo = "associate";
            			break;
            		case (int)AssociateType.Resource:
            			historyItem.ItemInfo = "resource";
            			break;
            		case (int)AssociateType.ExternalPerson:
            			historyItem.ItemInfo = "diaryowner";
            			break;
            	}
            }
            else if (tableName =="person")
            {
                historyItem.Name = PersonNameFormatter.GetFullName((string)reader[6], (string)reader[7], (string)reader[8]);
            }
            else if (tableName == "contact")
            {
            	// Contact names get the department appended when it is not empty. For example,
            	// "Acme" with "Sales" gives "Acme, Sales".
            	string contactName = (string)reader[6];
            	string contactDepartment = (string)reader[7];
            	if (contactDepartment != string.Empty)
            		contactName += ", " + contactDepartment;
                historyItem.Name = contactName;
            }
            else if (tableName == "ticket")
            {
                // Tickets show id and title, for example id 42 titled "Printer" gives "42 -
                // Printer".
                historyItem.Name = string.Format("{0} - {1}", historyItem.Id, reader.GetString(6));
            }
            else
            {
                // Covers the default select, whose column 6 is the table's name field or an empty
                // parameter.
                historyItem.Name = (string)reader[6];
            }

            // Sentries
            if (reader.GetFieldInfo(6) != null)
            {
                // Rights come from the table owning column 6; for associate rows that is the
                // person table, since column 6 is the person's first name.
                TableInfo mainTable = reader.GetFieldInfo(6).Parent;
                PopulateSentryInformation(reader, historyItem, mainTable);
            }

            return historyItem;
        }
        
        /// <summary>
        /// Get sentry information from a datareader positioned on the main record of a history item
        /// </summary>
        private static void PopulateSentryInformation(SoDataReader reader, History carrier, TableInfo mainTable)
        {
            // Sentries
            Sentry sentry = reader.Sentries.GetSentryForTable(mainTable);
            // With no sentry for the table, TableRight and FieldProperties are left as they are.
            if (sentry != null)
            {
                carrier.TableRight = sentry.GetTableRight(mainTable);
                // One entry is added per table field, keyed by field name, holding the field right
                // and the defined length (0 when no definition).
                foreach (FieldInfo fi in mainTable.All)
                    carrier.FieldProperties.Add(fi.Name, new FieldProperty(sentry.GetFieldRight(fi), null, fi?.Definition?.Length ?? 0));
            }
        }
		
		
		/// <summary>
		/// Constructs a select statement for retrieving history items from DB
		/// </summary>
		public static Select GetHistorySelect(HistoryTableInfo hti, string historyName)
		{
        	// A null from the list provider throws here on HistoryTableName.
        	HistoryInfo hli = ZenreTix.Factory.ClassFactory.CreateRequired<ISoListProviderFactory>().GetHistoryInformation(historyName);
            TableInfo ti = TablesInfo.GetTableInfo(hli.HistoryTableName);
            
            // Lists whose table has no table info return null, which PopulateFromSelectCommand
            // turns into a null History.
            if (ti != null)
            {
                Select historyQuery = S.NewSelect();
                historyQuery.IsDistinct = true;
                // The order of these six columns is fixed; PopulateFromSoDataReader reads them by
                // index 0 to 5.
                historyQuery.ReturnFields.Add(hti.AssociateId,
                                              hti.ExtraId,
                                              hti.HistoryId,
                                              hti.Rank,
                                              hti.RecordId,
                                              hti.TableId
                                              );
                
                // Scopes rows to this list's table number and ExtraId and to the current
                // associate.
                historyQuery.Restriction = (hti.TableId == S.Parameter(ti.Definition.TableNumber) & 
                                            hti.ExtraId == S.Parameter(hli.HistoryExtraId) &
                                            hti.AssociateId == S.Parameter(SoContext.CurrentPrincipal.AssociateId));

                // Rank ordering puts rank 1 first, which is the row single-row readers take.
                historyQuery.OrderBy.Add( hti.Rank );

                // Each case appends the name columns at index 6 onwards and joins the entity table
                // on RecordId. The inner joins drop history rows whose record no longer exists.
                switch (ti.TableName)
                {
                    case "person"   :
                        {
                            PersonTableInfo pti = TablesInfo.GetPersonTableInfo();
                            historyQuery.ReturnFields.Add(pti.Firstname,
                                                          pti.MiddleName,
                                                          pti.Lastname);
                            historyQuery.JoinRestriction.InnerJoin(hti.RecordId.Equal(pti.PersonId));
                            break;
                        }
                    case "associate":
                        {
                            PersonTableInfo pti = TablesInfo.GetPersonTableInfo();
                            historyQuery.ReturnFields.Add(pti.Firstname,
                                                          pti.MiddleName,
                                                          pti.Lastname);
                            AssociateTableInfo ati = TablesInfo.GetAssociateTableInfo();
                            historyQuery.ReturnFields.Add(ati.Name, ati.PersonId, ati.Type);
                            // Deleted associates are excluded by the inner join condition.
                            historyQuery.JoinRestriction.InnerJoin(hti.RecordId.Equal(ati.AssociateId),
												ati.Deleted == S.Parameter(0));                            
                            // Left outer join keeps associates without a person, such as
                            // resources, whose name then comes from the associate name.
                            historyQuery.JoinRestriction.LeftOuterJoin(ati.PersonId.Equal(pti.PersonId));
                            break;
                        }
                    case "contact"  :
                        {
                            ContactTableInfo cti = TablesInfo.GetContactTableInfo();
                            historyQuery.ReturnFields.Add(cti.Name,
                                                          cti.Department);
                            historyQuery.JoinRestriction.InnerJoin(hti.RecordId.Equal(cti.ContactId));
                            break;
                        }
                    case "ticket":
                        {
                            TicketTableInfo tti = TablesInfo.GetTicketTableInfo();
                            historyQuery.ReturnFields.Add(tti.Title);
                            historyQuery.JoinRestriction.InnerJoin(hti.RecordId.Equal(tti.TicketId));
                            break;
                        }
                    default         :
                        {
                            // Joins on the table's first field as its key and returns only the
                            // name field at index 6.
                            historyQuery.JoinRestriction.InnerJoin(hti.RecordId.Equal(ti.All[0]));

                            // We don't want the id column here
                            FieldInfo fi = ti.FindField("name");
                            if (fi == null)
                                // this will always return null, it's just an easy way to return a "NULL" object!
                                historyQuery.ReturnFields.Add(S.Parameter(""));
                            else
                                historyQuery.ReturnFields.Add(fi);
                            break;
                        }
                }
                return historyQuery;
			}
			// Reached when the history table name has no table info.
			return null;
		}
        #endregion private methods
    }
}
