using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This file contains extensions methods for ModuleOwner
    /// </summary>
    public static partial class ModuleOwnerRecordDataExtensions
    {
        
        /// <summary>
        /// Convert a select statement into a list of records.
        /// </summary>
        /// <remarks>
        /// The select must be in a specific format in that it must be a *targeted*
        /// select (meaning it was created using the "Table.Target" syntax), and it
        /// must specify all (and in the order) of the fields contained in ModuleOwnerRecordData.
        /// </remarks>       
        public static IEnumerable<ModuleOwnerRecordData> FromSelect(this TargetedSelect<ModuleOwnerTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync. It shares the same requirement that the
            // select return the table's full column set for FromRecord.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
