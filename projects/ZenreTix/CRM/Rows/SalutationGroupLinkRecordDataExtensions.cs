/*
 * Converts link rows of the salutation-group table between database reader records,
 * SalutationGroupLinkRecordData objects and SQL insert statements. The select helpers ask the
 * query for every column and map each returned record through FromRecord. The insert helpers first
 * give any record with a zero id a new value from the table's sequence, write that id back onto
 * the record, and then add one parameter for each column. ToRecordData copies the same eight
 * fields from an existing SalutationGroupLinkRow.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows {
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class SalutationGroupLinkRecordDataExtensions
    {
            public static async IAsyncEnumerable<SalutationGroupLinkRecordData> FromSelectAsync(this TargetedSelect<SalutationGroupLinkTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
    {
			// Requesting select.Table.All puts every column in the reader, which FromRecord needs
			// because it reads all eight mapped columns.
			await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
			{
			yield return record.FromRecord();
			}
    }
		public static SalutationGroupLinkRecordData FromRecord(this TargetedDataRecord<SalutationGroupLinkTableInfo> record)
        {
			var mapping = record.Table;
			// Each column value is cast straight to its field type, so the reader must return
			// values of exactly these types.
			return new SalutationGroupLinkRecordData {
				SalutationgrouplinkId = (System.Int32)record.Reader[mapping.SalutationgrouplinkId],
				SalutationId = (System.Int32)record.Reader[mapping.SalutationId],
				GroupId = (System.Int32)record.Reader[mapping.GroupId],
				Registered = (System.DateTime)record.Reader[mapping.Registered],
				RegisteredAssociateId = (System.Int32)record.Reader[mapping.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[mapping.Updated],
				UpdatedAssociateId = (System.Int32)record.Reader[mapping.UpdatedAssociateId],
				UpdatedCount = (System.Int16)record.Reader[mapping.UpdatedCount]
            };
        }
            public static async Task<Insert> ToInsertAsync(this SalutationGroupLinkRecordData record, CancellationToken cancellationToken = default)
    {
			var ti = TablesInfo.GetSalutationGroupLinkTableInfo();
			var ins = S.NewInsert();
			// A zero id counts as unassigned and draws the next sequence value, while a nonzero id
			// is kept. The id is stored back on the record so the caller can see the id that was
			// inserted.
			record.SalutationgrouplinkId = record.SalutationgrouplinkId != 0 ? record.SalutationgrouplinkId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.SalutationgrouplinkId, S.Parameter(record.SalutationgrouplinkId));
			ins.FieldValuePairs.Add(ti.SalutationId, S.Parameter(record.SalutationId));
			ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
    }
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SalutationGroupLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
    {
			var ti = TablesInfo.GetSalutationGroupLinkTableInfo();
			// The records are enumerated twice, here and in the loop below, so the sequence must
			// return the same objects both times for the assigned ids to persist.
			var missing = records.Count(r => r.SalutationgrouplinkId == 0);
			// A single sequence call reserves ids for every record that lacks one, and the
			// returned value is treated as the first of a consecutive run. For example, ids 0, 7,
			// 0 give missing = 2; if the call returns 100, the records end up with 100, 7 and 101.
			// No call is made when missing is zero.
			var next = missing > 0 ? await Sequence.GetNextAsync(ti, missing, cancellationToken) : 0;
			foreach (var record in records) {
				record.SalutationgrouplinkId = record.SalutationgrouplinkId != 0 ? record.SalutationgrouplinkId : next++;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.SalutationgrouplinkId, S.Parameter(record.SalutationgrouplinkId));
			ins.FieldValuePairs.Add(ti.SalutationId, S.Parameter(record.SalutationId));
			ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			// Inserts are yielded lazily, so ids are assigned only as the caller consumes each
			// insert.
			yield return ins;
			}
    }

		public static SalutationGroupLinkRecordData ToRecordData(this SalutationGroupLinkRow row)
        {
			return new SalutationGroupLinkRecordData {
				SalutationgrouplinkId = row.SalutationgrouplinkId,
				SalutationId = row.SalutationId,
				GroupId = row.GroupId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
            };
            }

    /// <summary>
    /// Synchronous version of FromSelectAsync, with the same column selection and mapping.
    /// </summary>
    public static IEnumerable<SalutationGroupLinkRecordData> FromSelect(this TargetedSelect<SalutationGroupLinkTableInfo> select)
    {
			foreach (var record in select.Records(select.Table.All))
			{
			yield return record.FromRecord();
			}
    }
	}
}
