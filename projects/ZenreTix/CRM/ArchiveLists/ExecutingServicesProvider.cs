/*
 * Builds a read-only list of the service calls running at the moment it is asked, for system users
 * only. GetResultData takes one snapshot from ServiceLogContext and turns each log entry into a
 * row keyed by the column name constants. Filtering, paging and sorting of that list are left to
 * the base class. GetAvailableColumns fills in missing icon hints before the base class hands out
 * the column infos declared as fields.
 */
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.License;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Live view of service calls running right now, built in memory from the service log state.
    /// </summary>
    [ArchiveProvider(ProviderName, ArchiveCachingStyle.Default, int.MaxValue)]
    public class ExecutingServicesProvider : InMemoryProviderBase<ArchiveRow>
    {
        /// <summary>
        /// The same name is given to the ArchiveProvider attribute, so callers find this list under
        /// it.
        /// </summary>
        public const string ProviderName = "ExecutingServices";

        /// <summary>
        /// These names are the keys of each row's ColumnData dictionary and the names of the column
        /// infos below; a key and its column must share the same constant.
        /// </summary>
        public const string ColContextId = "contextId";
        public const string ColThreadId = "threadId";
        public const string ColThreadName = "threadName";
        public const string ColAgent = "agent";
        public const string ColMethod = "method";
        public const string ColParameters = "parameters";
        public const string ColRuntime = "runtime";
        public const string ColAssocName = "assocName";
        public const string ColAppToken = "appToken";
        public const string ColAppName = "appName";
        public const string ColOpSeqNo = "opSeqNo";
        public const string ColDbOps = "dbOps";
        public const string ColDbRows = "dbRows";
        public const string ColMaxThreads = "maxThreads";

        /// <summary>
        /// Every row built in GetResultData carries this row type, and it is the only entity the
        /// constructor registers.
        /// </summary>
        public const string RtCurrent = "current";
        public const string RtRecent = "recent";

        /// <summary>
        /// String columns are given width "10c" and int columns "8c"; the int columns get their
        /// values through CultureDataFormatter.EncodeInt.
        /// </summary>
        protected ArchiveColumnInfo _colContextId = ArchiveColumnInfo.StringColumn(ColContextId, "Context ID", "10c");
        protected ArchiveColumnInfo _colThreadId = ArchiveColumnInfo.IntColumn(ColThreadId, "Thread ID", "8c");
        protected ArchiveColumnInfo _colThreadName = ArchiveColumnInfo.StringColumn(ColThreadName, "Thread", "10c");
        protected ArchiveColumnInfo _colAgent = ArchiveColumnInfo.StringColumn(ColAgent, "Agent", "10c");
        protected ArchiveColumnInfo _colMethod = ArchiveColumnInfo.StringColumn(ColMethod, "Method", "10c");
        protected ArchiveColumnInfo _colParameters = ArchiveColumnInfo.StringColumn(ColParameters, "Parameters", "10c");
        /// <summary>
        /// Runtime is in milliseconds; a row whose runtime is above 5000 gets the
        /// "negativeResponse" style hint, so 5001 is marked and 5000 is not.
        /// </summary>
        protected ArchiveColumnInfo _colRuntime = ArchiveColumnInfo.IntColumn(ColRuntime, "Time ms", "8c");
        /// <summary>
        /// The "User" column holds each log entry's AssocName.
        /// </summary>
        protected ArchiveColumnInfo _colAssocName = ArchiveColumnInfo.StringColumn(ColAssocName, "User", "10c");
        protected ArchiveColumnInfo _colAppToken = ArchiveColumnInfo.StringColumn(ColAppToken, "App token", "10c");
        protected ArchiveColumnInfo _colAppName = ArchiveColumnInfo.StringColumn(ColAppName, "App name", "10c");
        protected ArchiveColumnInfo _colOpSeqNo = ArchiveColumnInfo.IntColumn(ColOpSeqNo, "Seq no", "8c");
        protected ArchiveColumnInfo _colDbOps = ArchiveColumnInfo.IntColumn(ColDbOps, "DbOps", "8c");
        protected ArchiveColumnInfo _colDbRows = ArchiveColumnInfo.IntColumn(ColDbRows, "DbRows", "8c");
        /// <summary>
        /// Max Threads is filled from each log entry's MaxParallelThreads value.
        /// </summary>
        protected ArchiveColumnInfo _colMaxThreads = ArchiveColumnInfo.IntColumn(ColMaxThreads, "Max Threads", "8c");

        /// <summary>
        /// The constructor is private; only the "current" entity is registered, even though
        /// RtRecent is declared.
        /// </summary>
        private ExecutingServicesProvider()
        {
            RegisterEntity(new ArchiveRowTypeInfo(RtCurrent, "Current", "Requests executing /right now/", true, true));
        }

        public override List<ArchiveColumnInfo> GetAvailableColumns()
        {
            // Columns with no icon hint get "Other", so every column has one; the shared column
            // objects are changed in place.
            foreach (ArchiveColumnInfo col in ColumnHelper.AvailableColumns)
            {
                // IsNullOrWhiteSpace also treats a hint made only of spaces as missing, so "  "
                // becomes "Other".
                if (string.IsNullOrWhiteSpace(col.IconHint))
                {
                    col.IconHint = "Other";
                }
            }

            // The hints are set before this call, so the list the base class returns already
            // carries them.
            return base.GetAvailableColumns();
        }

        /// <summary>
        /// The base class filters, pages and sorts the in-memory rows, since no query does it.
        /// </summary>
        protected override bool BaseClassShouldFilterColumns
        {
            get { return true; }
        }
        /// <summary>
        /// With only the "current" entity registered and every row of that type, entity filtering
        /// keeps all rows or none.
        /// </summary>
        protected override bool BaseClassShouldFilterEntities
        {
            get { return true; }
        }
        protected override bool BaseClassShouldPage
        {
            get { return true; }
        }
        protected override bool BaseClassShouldSort
        {
            get { return true; }
        }

        /// <summary>
        /// ToList runs the Select once and in order, so the pk counter gives keys 1, 2, 3 and so
        /// on; enumerating a deferred query a second time would keep counting from where it
        /// stopped.
        /// </summary>
        protected override List<ArchiveRow> GetResultData()
        {
            // Only system users may see running calls; everyone else gets an exception before any
            // state is read.
            if (SoContext.CurrentPrincipal.UserType != UserType.MssSystemUser)
                throw new SoIllegalOperationException("This archive is only accesible to SYSTEM users");


            // An empty snapshot gives an empty list. Each parameter is HTML-encoded before "<br/>"
            // is inserted, so the inserted tags stay markup while a parameter "a<b", a tab, then
            // "c" is shown as "a&lt;b c".
            ServiceLogData[] allLogData = ServiceLogContext.GetCurrentState();

            // Row keys are numbered from 1 in snapshot order, so a key names a row only inside one
            // snapshot.
            int pk = 0;
            // Parameters are joined with newlines as raw values, and with <br/> plus tabs as
            // spaces for display.
            return allLogData.Select(l => new ArchiveRow()
            {
                RowType = RtCurrent,
                RowKey = ++pk,
                RowRight = new TableRight(ETableRight.Select, "This is a data snapshot that cannot be changed"),
                ColumnData = new Dictionary<string, ArchiveColumnData>()
                {
                    { ColContextId, new ArchiveColumnData(l.ContextId) },
                    { ColThreadId, new ArchiveColumnData(CultureDataFormatter.EncodeInt(l.ThreadId)) },
                    { ColThreadName, new ArchiveColumnData(l.ThreadName, l.ThreadName) },
                    { ColAgent, new ArchiveColumnData(l.AgentName) },
                    { ColMethod, new ArchiveColumnData(l.MethodName) },
                    { ColParameters, new ArchiveColumnData(string.Join("\n", l.Parameters),
                        string.Join("<br/>", l.Parameters.Select(p => System.Net.WebUtility.HtmlEncode(Convert.ToString(p)))).Replace("\n", "<br/>").Replace("\t", " "))},
                    { ColRuntime, new ArchiveColumnData(CultureDataFormatter.EncodeInt(l.Runtime)) },
                    { ColAssocName, new ArchiveColumnData(l.AssocName) },
                    { ColAppToken, new ArchiveColumnData(l.AppToken) },
                    { ColAppName, new ArchiveColumnData(l.AppName) },
                    { ColOpSeqNo, new ArchiveColumnData(CultureDataFormatter.EncodeInt(l.OpSeqNo)) },
                    { ColDbOps, new ArchiveColumnData(CultureDataFormatter.EncodeInt(l.DbOps)) },
                    { ColDbRows, new ArchiveColumnData(CultureDataFormatter.EncodeInt(l.DbRows)) },
                    { ColMaxThreads, new ArchiveColumnData(CultureDataFormatter.EncodeInt(l.MaxParallelThreads)) },
                },
                StyleHint = l.Runtime > 5 * 1000 ? "negativeResponse" : ""
            }).ToList();
        }
    }
}
