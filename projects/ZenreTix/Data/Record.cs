namespace ZenreTix.Data
{
    using System.Collections.Generic;
    using System.Diagnostics;


    /// <summary>
    /// One row: Table names the target DataTable and Values maps column names to cells. Column
    /// names are case-sensitive and must be unique per row.
    /// </summary>
    [DebuggerDisplay("{Table}")]
    public class Record
    {
        /// <summary>
        /// Gets the Table
        /// </summary>
        public string Table { get; private set; }
        
        /// <summary>
        /// Gets the Values
        /// </summary>
        public Dictionary<string, RecordValue> Values { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="table"></param>
        public Record(string table)
        {
            Table = table;
            Values = new Dictionary<string, RecordValue>();
        }
    }
}
