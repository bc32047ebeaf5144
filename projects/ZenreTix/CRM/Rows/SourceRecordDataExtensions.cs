/*
 * Converts Source table data between reader records, SourceRecordData, SourceRow and Insert
 * statements. FromSelectAsync and FromSelect select every column and map each record through
 * FromRecord. ToInsertAsync and ToInsertsAsync give each record with SourceId 0 a number from
 * Sequence, write that number back into the record, and build an Insert that sets all ten columns.
 * The CreateSyncVersion attribute asks the Zomp.SyncMethodGenerator source generator to emit a
 * synchronous form of FromSelectAsync.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class SourceRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SourceRecordData> FromSelectAsync(this TargetedSelect<SourceTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Spreading Table.All into the column list selects every column, so each field that
        // FromRecord reads is present.
        return select.RecordsAsync(cancellationToken, [.. select.Table.All])
                     .Select((record) => record.FromRecord());
    }

    /// <summary>
    /// These are unboxing casts, so each stored value must be exactly the target CLR type. A boxed
    /// int in a (short) column would throw InvalidCastException.
    /// </summary>
    public static SourceRecordData FromRecord(this TargetedDataRecord<SourceTableInfo> record)
    {
        var tableInfo = record.Table;
        return new SourceRecordData
        {
            SourceId                                = (int)         record.Reader[tableInfo.SourceId               ],
            Name                                    = (string?)     record.Reader[tableInfo.Name                   ],
            Rank                                    = (short)       record.Reader[tableInfo.Rank                   ],
            Tooltip                                 = (string?)     record.Reader[tableInfo.Tooltip                ],
            Deleted                                 = (short)       record.Reader[tableInfo.Deleted                ],
            Registered                              = (DateTime)    record.Reader[tableInfo.Registered             ],
            RegisteredAssociateId                   = (int)         record.Reader[tableInfo.RegisteredAssociateId  ],
            Updated                                 = (DateTime)    record.Reader[tableInfo.Updated                ],
            UpdatedAssociateId                      = (int)         record.Reader[tableInfo.UpdatedAssociateId     ],
            UpdatedCount                            = (short)       record.Reader[tableInfo.UpdatedCount           ],
        };
    }

    public static async Task<Insert> ToInsertAsync(this SourceRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSourceTableInfo();
        var ins = S.NewInsert();
        // A SourceId of 0 means unassigned and gets the next sequence value, while a non-zero id
        // is kept. The id is written back into the record, so the caller sees it after the call.
        record.SourceId 
            = record.SourceId != 0 ? record.SourceId 
            : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.SourceId,                  S.Parameter(record.SourceId                  ));
        ins.FieldValuePairs.Add(ti.Name,                      S.Parameter(record.Name                      ));
        ins.FieldValuePairs.Add(ti.Rank,                      S.Parameter(record.Rank                      , true));
        ins.FieldValuePairs.Add(ti.Tooltip,                   S.Parameter(record.Tooltip                   ));
        ins.FieldValuePairs.Add(ti.Deleted,                   S.Parameter(record.Deleted                   , true));
        ins.FieldValuePairs.Add(ti.Registered,                S.Parameter(record.Registered                ));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId,     S.Parameter(record.RegisteredAssociateId     ));
        ins.FieldValuePairs.Add(ti.Updated,                   S.Parameter(record.Updated                   ));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId,        S.Parameter(record.UpdatedAssociateId        ));
        ins.FieldValuePairs.Add(ti.UpdatedCount,              S.Parameter(record.UpdatedCount              , true));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SourceRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Prefetch sequence numbers.
        var ti = TablesInfo.GetSourceTableInfo();
        // Counting first lets a single Sequence call reserve a block for every unassigned record,
        // and no call is made when the count is 0. Because records is enumerated twice, a lazy
        // sequence must yield the same items in both passes.
        var fromSequence = records.Count((r) => r.SourceId == 0);
        // The first unassigned record gets the returned value and each later one gets the next
        // integer. For ids 0, 12, 0 with a returned value of 100, the result is 100, 12, 101.
        int nextSequenceNumber = fromSequence > 0 ? await Sequence.GetNextAsync(ti, fromSequence, cancellationToken) : 0;
        foreach (var record in records)
        {
            // Post-increment uses the current value and then advances it for the next unassigned
            // record.
            record.SourceId =                                 record.SourceId != 0 ? record.SourceId
                            : nextSequenceNumber++; // mind the fucking postincrement

            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SourceId,                  S.Parameter(record.SourceId                     ));
            ins.FieldValuePairs.Add(ti.Name,                      S.Parameter(record.Name                         ));
            ins.FieldValuePairs.Add(ti.Rank,                      S.Parameter(record.Rank                         , true));
            ins.FieldValuePairs.Add(ti.Tooltip,                   S.Parameter(record.Tooltip                      ));
            ins.FieldValuePairs.Add(ti.Deleted,                   S.Parameter(record.Deleted                      , true));
            ins.FieldValuePairs.Add(ti.Registered,                S.Parameter(record.Registered                   ));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId,     S.Parameter(record.RegisteredAssociateId        ));
            ins.FieldValuePairs.Add(ti.Updated,                   S.Parameter(record.Updated                      ));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId,        S.Parameter(record.UpdatedAssociateId           ));
            ins.FieldValuePairs.Add(ti.UpdatedCount,              S.Parameter(record.UpdatedCount                 , true));

            // Inserts are produced lazily, and ids are assigned as enumeration reaches each
            // record. If enumeration stops early, later records keep SourceId 0 even though their
            // numbers were reserved.
            yield return ins;
        }
    }

    /// <summary>
    /// Copies the fields one by one with no database access, so the SourceId is taken as it is,
    /// including 0.
    /// </summary>
    public static SourceRecordData ToRecordData(this SourceRow row)
    {
        return new()
        {
            SourceId                = row.SourceId,
            Name                    = row.Name,
            Rank                    = row.Rank,
            Tooltip                 = row.Tooltip,
            Deleted                 = row.Deleted,
            Registered              = row.Registered,
            RegisteredAssociateId   = row.RegisteredAssociateId,
            Updated                 = row.Updated,
            UpdatedAssociateId      = row.UpdatedAssociateId,
            UpdatedCount            = row.UpdatedCount,
        };
    }

    public static IEnumerable<SourceRecordData> FromSelect(this TargetedSelect<SourceTableInfo> select)
    {
        // This is the blocking counterpart of FromSelectAsync. It selects the same columns and
        // maps them the same way.
        return select.Records([.. select.Table.All])
                     .Select((record) => record.FromRecord());
    }
}
