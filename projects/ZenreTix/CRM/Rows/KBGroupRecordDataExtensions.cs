/*
 * Maps KbGroup table data between database reads, KbGroupRow objects and KbGroupRecordData, and
 * builds Insert statements from record data. Both select methods map each row through FromRecord,
 * and ToRecordData copies fields from a KbGroupRow. The insert builders give each record whose
 * KbGroupId is 0 a value from the table's sequence and write it back onto the record before adding
 * the parameters, so the caller's objects carry the new ids.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static class KbGroupRecordDataExtensions
	{
		/// <summary>
		/// Requests select.Table.All so every column FromRecord reads is in the result set.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<KbGroupRecordData> FromSelectAsync(this TargetedSelect<KbGroupTableInfo> select, CancellationToken cancellationToken = default) =>
			select.RecordsAsync(cancellationToken, select.Table.All).Select((record) => record.FromRecord());
		/// <summary>
		/// Each reader value is cast straight to the field's type, so column types must match
		/// exactly; unboxing a DBNull into int or DateTime throws InvalidCastException.
		/// </summary>
		public static KbGroupRecordData FromRecord(this TargetedDataRecord<KbGroupTableInfo> record)
		{
			var ti = record.Table;
			return new KbGroupRecordData
			{
				KbGroupId = (int)record.Reader[ti.KbGroupId],
				KbCategoryId = (int)record.Reader[ti.KbCategoryId],
				Description = (string)record.Reader[ti.Description],
				DbiAgentId = (int)record.Reader[ti.DbiAgentId],
				DbiKey = (string)record.Reader[ti.DbiKey],
				DbiLastSyncronized = (System.DateTime)record.Reader[ti.DbiLastSyncronized],
				DbiLastModified = (System.DateTime)record.Reader[ti.DbiLastModified],
				ParentId = (int)record.Reader[ti.ParentId],
			};
		}
		public static async Task<Insert> ToInsertAsync(this KbGroupRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetKbGroupTableInfo();
			var ins = S.NewInsert();
			// Zero means no id yet: a record with KbGroupId 0 takes the next sequence value, while
			// one with 42 keeps 42.
			record.KbGroupId = record.KbGroupId != 0 ? record.KbGroupId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.KbGroupId, S.Parameter(record.KbGroupId));
			ins.FieldValuePairs.Add(ti.KbCategoryId, S.Parameter(record.KbCategoryId));
			ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
			ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
			ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
			ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
			ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
			ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));

			return ins;
		}
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbGroupRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
#pragma warning disable CA1508 // Avoid dead conditional code
			var ti = TablesInfo.GetKbGroupTableInfo();
			// Counts the records needing ids so a single sequence call reserves them all, and
			// skips the call when there are none; records is enumerated here and again below, so
			// it must yield the same items both times.
			var numNews = records.Count(r => r.KbGroupId == 0);
			var newId = numNews > 0 ? await Sequence.GetNextAsync(ti, numNews, cancellationToken) : 0;
#pragma warning restore CA1508 // Avoid dead conditional code

			foreach (var record in records)
			{
				// newId is treated as the start of a consecutive block: with ids [0, 7, 0] and 100
				// returned, the records become 100, 7, 101.
				record.KbGroupId = record.KbGroupId != 0 ? record.KbGroupId : newId++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.KbGroupId, S.Parameter(record.KbGroupId));
				ins.FieldValuePairs.Add(ti.KbCategoryId, S.Parameter(record.KbCategoryId));
				ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
				ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
				ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
				ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
				ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
				ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));

				// Inserts are produced lazily, so ids on later records are set only as enumeration
				// reaches them.
				yield return ins;
			}
		}
		public static KbGroupRecordData ToRecordData(this KbGroupRow row) => new()
		{
			KbGroupId = row.KbGroupId,
			KbCategoryId = row.KbCategoryId,
			Description = row.Description,
			DbiAgentId = row.DbiAgentId,
			DbiKey = row.DbiKey,
			DbiLastSyncronized = row.DbiLastSyncronized,
			DbiLastModified = row.DbiLastModified,
			ParentId = row.ParentId,
		};
		public static IEnumerable<KbGroupRecordData> FromSelect(this TargetedSelect<KbGroupTableInfo> select) =>
			select.Records(select.Table.All).Select((record) => record.FromRecord());
	}
}
