/*
 * Converts mailing type table records into MailingTypeRecordData objects. FromSelect asks the
 * select for records over all of the table's columns and maps each one through FromRecord.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    public static class MailingTypeRecordDataExtensions
    {
        public static IEnumerable<MailingTypeRecordData> FromSelect(this TargetedSelect<MailingTypeTableInfo> select)
        {
            // The projection is deferred, so FromRecord runs only as the result is enumerated.
            return (from record in @select.Records(@select.Table.All)
                    select record.FromRecord());
        }

        public static MailingTypeRecordData FromRecord(this TargetedDataRecord<MailingTypeTableInfo> record)
        {
            var table = record.Table;
            // Each cast unboxes, so every value must already be exactly the cast type. For
            // example, a boxed int read for Rank, a short, throws InvalidCastException.
            return new MailingTypeRecordData
            {
                MailingTypeId = (int)record.GetValue(table.MailingTypeId),
                Name = (string)record.GetValue(table.Name),
                Tooltip = (string)record.GetValue(table.Tooltip),
                Rank = (short)record.GetValue(table.Rank),
                Deleted = (short)record.GetValue(table.Deleted),
                Registered = (DateTime)record.GetValue(table.Registered),
                RegisteredAssociateId = (int)record.GetValue(table.RegisteredAssociateId),
                Updated = (DateTime)record.GetValue(table.Updated),
                UpdatedAssociateId = (int)record.GetValue(table.UpdatedAssociateId),
                UpdatedCount = (short)record.GetValue(table.UpdatedCount),
            };
        }
    }
}
