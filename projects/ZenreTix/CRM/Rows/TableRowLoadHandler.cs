using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Class that will obtain some extra information about the row as it is loaded. 
    /// Use this if you need some extra fields from the Idx when a given TableRow is loaded which the TableRow does not support automatically.
    /// </summary>
    public class TableRowLoadHandler : ITableRowLoadHandler
    {
        private readonly FieldInfo[] _extraFieldInfos;
        /// <summary>
        /// Values are stored per row key, so each loaded row's extra columns can be looked up
        /// afterwards.
        /// </summary>
        private readonly Dictionary<int, Dictionary<FieldInfo, object>> _fetchedValues = new Dictionary<int, Dictionary<FieldInfo, object>>();
        /// <summary>
        /// Create a row load handler that will read field infos as the row is loaded.
        /// </summary>
        /// <param name="extraFieldInfos">The additional fields to obtain from the database, these are expected to be in the same order as in the query that is executed.</param>
        public TableRowLoadHandler(params FieldInfo[] extraFieldInfos)
        {
            _extraFieldInfos = extraFieldInfos;
        }

        /// <summary>
        /// Get the column for a row, the row must be one of the rows that was loaded with the index.
        /// </summary>
        /// <param name="rowId">The id of the row to get the extra columns for.</param>
        /// <returns>A dictionary of columns and their values.</returns>
        public Dictionary<FieldInfo, object> this[int rowId]
        {
            // Throws KeyNotFoundException for a key that was not loaded through this handler.
            get => _fetchedValues[rowId];
        }

        void ITableRowLoadHandler.OnRowLoad(SoDataReader reader, TableRowBase row)
        {
            var rowColumns = new Dictionary<FieldInfo, object>();
            // The key is field 0 as an int; loading the same row twice throws on the duplicate
            // key.
            _fetchedValues.Add(Convert.ToInt32(row[0]), rowColumns);

            foreach (var extraField in _extraFieldInfos)
            {
                // Each value is read from the reader by field, so the listed fields must be
                // present in the query.
                rowColumns.Add(extraField, reader[extraField]);
            }
        }
        void ITableRowLoadHandler.OnRowLoaded()
        {
        }
    }
}
