using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Exceptions;


namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class ExtraTablesResultRecordData
    {
        /// <summary>
        /// A plain field container for the row's columns with no rights, validation or dirty
        /// tracking.
        /// </summary>
        public int ExtraTablesResultId;
        public int NumEntries;
        public int ActivePage;

        /// <summary>
        /// Starts at -1, the same unset value the row uses for these columns.
        /// </summary>
        public int LoginId = -1;
        public int ExtraTable = -1;

    }

}
