/*
 * Converts rows of the ticket relation type table into plain field holders and turns those holders
 * back into parameterized insert statements. FromSelect reads all columns of a targeted select and
 * hands each record to FromRecord. ToInsert and ToInserts take a key from Sequence for any record
 * whose TicketRelationTypeId is zero, write that key back into the record, and then add one
 * parameter per column.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Linq;

namespace ZenreTix.CRM.Rows;

public class TicketRelationTypeRecordData
{
    /// <summary>
    /// Zero means no key is assigned yet, which makes ToInsert and ToInserts draw one from
    /// Sequence.
    /// </summary>
    public int TicketRelationTypeId;

    public string Name = string.Empty;

    public int SourceType;

    public int TargetType;

    public string SourceLabel = string.Empty;

    public string TargetLabel = string.Empty;

    public short Rank;

    /// <summary>
    /// Stays DateTime.MinValue until set; the insert methods send whatever value is here unchanged.
    /// </summary>
    public DateTime Registered = DateTime.MinValue;

    public int RegisteredAssociateId;

    public DateTime Updated = DateTime.MinValue;

    public int UpdatedAssociateId;

    public short UpdatedCount;
}
public static class TicketRelationTypeRecordDataExtensions
{
    public static IEnumerable<TicketRelationTypeRecordData> FromSelect(this TargetedSelect<TicketRelationTypeTableInfo> select)
    {
        // The query is deferred, so records are read and converted only as the caller enumerates
        // the result.
        return from record in @select.Records(@select.Table.All)
               select record.FromRecord();
    }

    public static TicketRelationTypeRecordData FromRecord(this TargetedDataRecord<TicketRelationTypeTableInfo> record)
    {
        var tableInfo = record.Table;
        // Each column value is cast to the exact field type, so a value of another type, such as
        // DBNull or a boxed int for Rank, makes the cast throw.
        return new TicketRelationTypeRecordData
        {
            TicketRelationTypeId = (int)record.GetValue(tableInfo.TicketRelationTypeId),
            Name = (string)record.GetValue(tableInfo.Name),
            SourceType = (int)record.GetValue(tableInfo.SourceType),
            TargetType = (int)record.GetValue(tableInfo.TargetType),
            SourceLabel = (string)record.GetValue(tableInfo.SourceLabel),
            TargetLabel = (string)record.GetValue(tableInfo.TargetLabel),
            Rank = (short)record.GetValue(tableInfo.Rank),
            Registered = (DateTime)record.GetValue(tableInfo.Registered),
            RegisteredAssociateId = (int)record.GetValue(tableInfo.RegisteredAssociateId),
            Updated = (DateTime)record.GetValue(tableInfo.Updated),
            UpdatedAssociateId = (int)record.GetValue(tableInfo.UpdatedAssociateId),
            UpdatedCount = (short)record.GetValue(tableInfo.UpdatedCount)
        };
    }

    public static Insert ToInsert(this TicketRelationTypeRecordData record)
    {

        var tableInfo = TablesInfo.GetTicketRelationTypeTableInfo();
        var insert = S.NewInsert();
        // assign primary key value if it's not assigned
        record.TicketRelationTypeId = record.TicketRelationTypeId != 0 ? record.TicketRelationTypeId : Sequence.GetNext(tableInfo);
        // The key must be settled before this pair is built, because the parameter takes the
        // record's current TicketRelationTypeId; the caller's record keeps the new key.
        insert.FieldValuePairs.Add(tableInfo.TicketRelationTypeId, S.Parameter(record.TicketRelationTypeId));
        insert.FieldValuePairs.Add(tableInfo.Name, S.Parameter(record.Name));
        insert.FieldValuePairs.Add(tableInfo.SourceType, S.Parameter(record.SourceType));
        insert.FieldValuePairs.Add(tableInfo.TargetType, S.Parameter(record.TargetType));
        insert.FieldValuePairs.Add(tableInfo.SourceLabel, S.Parameter(record.SourceLabel));
        insert.FieldValuePairs.Add(tableInfo.TargetLabel, S.Parameter(record.TargetLabel));
        insert.FieldValuePairs.Add(tableInfo.Rank, S.Parameter(record.Rank));
        insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
        insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
        insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount));
        return insert;
    }

    public static IEnumerable<Insert> ToInserts(this IEnumerable<TicketRelationTypeRecordData> records)
    {
        var ti = TablesInfo.GetTicketRelationTypeTableInfo();
        // calculate how many records to grab
        var numOfRecordsWithoutAssignedKey = records.Count(r => r.TicketRelationTypeId == 0);
        // Reserves all missing keys in one Sequence call. For example, ids 0, 7, 0 give a count of
        // 2; if this returns 100, the records get 100, 7 and 101. With no zero ids, Sequence is
        // not called.
        int nextPK = numOfRecordsWithoutAssignedKey > 0 ? Sequence.GetNext(ti, numOfRecordsWithoutAssignedKey) : 0;
        // The records are enumerated twice, once by Count and once here, so both passes must yield
        // the same items in the same order for the reserved count to match.
        foreach (var record in records)
        {
            // Post-increment hands out nextPK and then moves to the next reserved value.
            record.TicketRelationTypeId = record.TicketRelationTypeId == 0 ? nextPK++ : record.TicketRelationTypeId;
            var insert = S.NewInsert();
            insert.FieldValuePairs.Add(ti.TicketRelationTypeId, S.Parameter(record.TicketRelationTypeId));
            insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            insert.FieldValuePairs.Add(ti.SourceType, S.Parameter(record.SourceType));
            insert.FieldValuePairs.Add(ti.TargetType, S.Parameter(record.TargetType));
            insert.FieldValuePairs.Add(ti.SourceLabel, S.Parameter(record.SourceLabel));
            insert.FieldValuePairs.Add(ti.TargetLabel, S.Parameter(record.TargetLabel));
            insert.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount));

            // This is an iterator, so the key reservation and the key assignments happen only when
            // the caller enumerates, and only for as many records as it reaches.
            yield return insert;
        }
    }
}
