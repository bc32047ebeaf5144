using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.Models;
using System.Data;
using static ZenreTix.CD.DSL.PhysicalDatabase.DatabaseManagement;
using ZenreTix.Util;
using ZenreTix.CD.DSL.ImportExport;

namespace ZenreTix.CRM.Travel
{
    /// <summary>
    /// Class to transfer database using area filter.
    /// </summary>
    public class AreaFilterDatabaseCopy : DatabaseCopyParent
    {

        /// <summary>
        /// Sets the copy order: listed tables go in this sequence, and all other tables get 999 and
        /// go after them. Matching ignores case.
        /// </summary>
        private static Dictionary<string, int> priorityTables = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "area", 1 },
            { "areauserassignment", 2 },
            { "areauserinclusion", 3 },
            { "associate", 4 },
            { "contact", 5 },
            { "contactinterest", 6 },
            { "person", 7 },
            { "address", 8 },
            { "phone", 9 },
            { "personinterest", 10 },
            { "project", 11 },
            { "projectmember", 12 },
            { "salestakeholder", 13 },
            { "appointment", 14 },
            { "document", 15 },
            { "sale", 16 },
            { "text", 17 },//Next are the free text tables.  If area not filtered, skip them
            { "freetextstopwords", 18 },
            { "freetextindex", 19 },
            { "freetextwords", 20 }
        };

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        /// <param name="onStart"></param>
        /// <param name="onProcess"></param>
        /// <param name="onEnd"></param>
        /// <param name="areaId"></param>
        public AreaFilterDatabaseCopy(DatabaseManagement source, DatabaseManagement destination, OnStartOfTable onStart, OnProcessRow onProcess, OnEndOfTable onEnd, int areaId) : base(source, destination, onStart, onProcess, onEnd)
        {
            // The cached result keeps the single filtertype column. Table names in braces are
            // resolved through the database model.
            DataTable dt = source.ExecuteSelectAndCache("SELECT {area.filtertype} FROM {area} WHERE {area.area_id} = {@areaId}", new { areaId });//Must cache because the query will be rewritten to include more columns and break the result()
            //We want to block free text tables when area is not used in filtering.  We'll use preference "ReplicateSelection" for whether to copy any selections in the source.
            var blockFreetext = ((dt.Rows.Count == 0 || Convert.ToInt32(dt.Rows[0].ItemArray[0]) == 0) && areaId > 0);
            // ReplicateSelection is read from the source database. A missing row counts as "0".
            DataTable prefSearchAll = source.ExecuteSelectAndCache("SELECT {userpreference.prefvalue} FROM {userpreference} WHERE {userpreference.prefsection} = 'System' AND {userpreference.prefkey} = 'ReplicateSelection'");
            string pref = prefSearchAll.Rows.Count > 0 ? Convert.ToString(prefSearchAll.Rows[0].ItemArray[0]) : "0";
            // A value that is not a number parses to 0, which turns selection copying off.
            _ = int.TryParse(pref, out int searchAll);
            bool replicateSelection = searchAll != 0;

            var freetextTables = new string[] { Model.FindTable("FreetextWords").Name, Model.FindTable("FreetextIndex").Name, Model.FindTable("FreetextStopWords").Name };
            var selectionTables = new string[] { Model.FindTable("Selection").Name, Model.FindTable("SelectionMember").Name };

            // A table is copied if its TableNumber is 0, or it is a reference table and not a
            // blocked free-text table, or it is a selection table and ReplicateSelection is on.
            var unfilteredTables = Model.Tables
                .Where(t =>
                    t.TableNumber == 0 ||
                    (t.Replication.HasFlag(ReplicationFlags.Reference) &&
                    !(blockFreetext && freetextTables.Any(f => f == t.Name))) ||//Skip free texts when area filter is not used
                    (replicateSelection && selectionTables.Any(s => s == t.Name))
                )
                .Select(t => t.Name);
            // OrderBy is stable, so tables that share priority 999 keep the order they have in the
            // model.
            TablesToCopy.AddRange(unfilteredTables.OrderBy(t => priorityTables.TryGetValue(t, out int i) ? i : 999));
        }
    }
}
