/*
 * Holds one ibdd3usro row, which carries both a user id and a role id, as plain public fields and
 * converts query results into it. FromSelect asks the select for every column of the table and
 * hands each record to FromRecord, which reads the columns one at a time through the table's
 * descriptors.
 */
using System.Linq;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using LorvoNo.DataDirector.UDT;
using LorvoNo.DataDirector.UDT.Data;

namespace LorvoNo.DataDirector.UDT.Rows
{
    public class Ibdd3usroRecordData
    {
        /// <summary>
        /// The defaults mean an unset row: zero for the three ids and the numbers, empty strings,
        /// and DateTime.MinValue for both timestamps.
        /// </summary>
        public System.Int32 Ibdd3usroId = 0;
        public System.Int32 Ibdd3userId = 0;
        public System.Int32 Ibdd3roleId = 0;
        public string Name = string.Empty;
        public System.Int32 Status = 0;
        public System.Int32 Reserved1 = 0;
        public string Reserved2 = string.Empty;
        public System.Int16 Rank = 0;
        public System.DateTime Registered = System.DateTime.MinValue;
        public System.Int32 RegisteredAssociateId = 0;
        public System.DateTime Updated = System.DateTime.MinValue;
        public System.Int32 UpdatedAssociateId = 0;
        public string Description = string.Empty;
    }

    public static class Ibdd3usroRecordDataExtensions
    {
        /// <summary>
        /// Selecting table.All keeps every descriptor that FromRecord reads in the result. The LINQ
        /// Select defers the conversion until the sequence is enumerated.
        /// </summary>
        public static IEnumerable<Ibdd3usroRecordData> FromSelect(this TargetedSelect<Ibdd3usroTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// The casts are unboxing conversions, so each stored value must be boxed as exactly the
        /// target type, e.g. Int16 for Rank, or InvalidCastException follows. A null in an Int32 or
        /// DateTime column throws, while a null Name, Reserved2 or Description stays null.
        /// </summary>
        public static Ibdd3usroRecordData FromRecord(this TargetedDataRecord<Ibdd3usroTableInfo> record)
        {
            var table = record.Table;

            return new Ibdd3usroRecordData
            {
                Ibdd3usroId = (System.Int32)record.GetValue(table.Ibdd3usroId),
                Ibdd3userId = (System.Int32)record.GetValue(table.Ibdd3userId),
                Ibdd3roleId = (System.Int32)record.GetValue(table.Ibdd3roleId),
                Name = (string)record.GetValue(table.Name),
                Status = (System.Int32)record.GetValue(table.Status),
                Reserved1 = (System.Int32)record.GetValue(table.Reserved1),
                Reserved2 = (string)record.GetValue(table.Reserved2),
                Rank = (System.Int16)record.GetValue(table.Rank),
                Registered = (System.DateTime)record.GetValue(table.Registered),
                RegisteredAssociateId = (System.Int32)record.GetValue(table.RegisteredAssociateId),
                Updated = (System.DateTime)record.GetValue(table.Updated),
                UpdatedAssociateId = (System.Int32)record.GetValue(table.UpdatedAssociateId),
                Description = (string)record.GetValue(table.Description)
            };
        }
    }
}
