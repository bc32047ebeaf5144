/*
 * DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
 * Created: 10.11.2025 17:35:51
 * Do not modify this file directly. Place modifications in a separate file:
 * "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/DataRecords/MailingDomainsRecordData.cs"
 */
#nullable enable
using System.Diagnostics.CodeAnalysis;
using System.Linq;
namespace ZenreTix.CRM.Rows {

	/// <summary>
	/// Extension methods for <see cref="MailingDomainsRecordData"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public static class MailingDomainsRecordDataExtensions {
		/// <summary>
		/// Select records from a <see cref="ZenreTix.Data.SQL.TargetedSelect&lt;MailingDomainsTableInfo&gt;"/> and convert them to <see cref="MailingDomainsRecordData"/>.
		/// </summary>
		/// <remarks>
		/// Remember to await with "<c>await foreach (var <i>record</i> in query)</c>" and to dispose with "<c>await using</c>" or "<c>(...).ConfigureAwait(false)</c>".
		/// </remarks>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static System.Collections.Generic.IAsyncEnumerable<MailingDomainsRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.MailingDomainsTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
			=> select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

		/// <summary>
		/// Convert a <see cref="ZenreTix.Data.SQL.TargetedDataRecord&lt;MailingDomainsTableInfo&gt;"/> to <see cref="MailingDomainsRecordData"/>.
		/// </summary>
		public static MailingDomainsRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.MailingDomainsTableInfo> record)
		{
			// Every column is cast directly from the reader, so a database null in a value-typed
			// column such as Rank or Registered throws an invalid cast here; only Name and Tooltip
			// are read as nullable strings.
			var info = record.Table;
			// The initializer order follows the table's column list, and each cast must match the
			// column's stored type exactly, because unboxing to a different numeric type throws
			// even when the value would fit.
			return new()
			{
				MailingDomainsId = (int)record.Reader[info.MailingDomainsId],
				Name = (string?)record.Reader[info.Name],
				Rank = (short)record.Reader[info.Rank],
				Tooltip = (string?)record.Reader[info.Tooltip],
				Deleted = (short)record.Reader[info.Deleted],
				Registered = (System.DateTime)record.Reader[info.Registered],
				RegisteredAssociateId = (int)record.Reader[info.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[info.Updated],
				UpdatedAssociateId = (int)record.Reader[info.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[info.UpdatedCount],
			};
		}

		/// <summary>
		/// Create a <see cref="ZenreTix.Data.SQL.Insert"/> from <see cref="MailingDomainsRecordData"/> and use a sequence to generate identity for missing id
		/// </summary>
		public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this MailingDomainsRecordData record, System.Threading.CancellationToken cancellationToken = default)
		{
			// The table info is fetched before the sequence call because the sequence is keyed by
			// this table, and the same instance supplies the field keys for the insert.
			var ti = ZenreTix.Data.TablesInfo.GetMailingDomainsTableInfo();
			// Zero is treated as "no id yet", so a record with id 0 gets a fresh sequence value
			// and that value is written back onto the record, mutating the caller's object.
			var ins = ZenreTix.Data.S.NewInsert();

			/* custom code inserted by Data.AddProperty.does.SendTo.SetObjectId */
				// if the ID is missing, fetch new value (ID) from sequence ...
				record.MailingDomainsId = record.MailingDomainsId == 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.MailingDomainsId;
				/* end of custom code */
			ins.FieldValuePairs.Add(ti.MailingDomainsId, ZenreTix.Data.S.Parameter(record.MailingDomainsId));
			ins.FieldValuePairs.Add(ti.Name, ZenreTix.Data.S.Parameter(record.Name));
			// Rank, Deleted and UpdatedCount pass an extra true flag to Parameter while the other
			// columns do not, so keep that flag on these three short columns when editing the
			// list.
			ins.FieldValuePairs.Add(ti.Rank, ZenreTix.Data.S.Parameter(record.Rank, true));
			ins.FieldValuePairs.Add(ti.Tooltip, ZenreTix.Data.S.Parameter(record.Tooltip));
			ins.FieldValuePairs.Add(ti.Deleted, ZenreTix.Data.S.Parameter(record.Deleted, true));
			ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
			return ins;
		}

		/// <summary>
		/// Create a <see cref="ZenreTix.Data.SQL.Insert"/> from each <see cref="MailingDomainsRecordData"/> and use a sequence to generate identity for missing ids
		/// </summary>
		/// <remarks>
		/// Remember to await with "<c>await foreach (var <i>insert</i> in query)</c>" and to dispose with "<c>await using</c>" or "<c>(...).ConfigureAwait(false)</c>".
		/// </remarks>
		public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<MailingDomainsRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
		{
			// The records are enumerated twice, once to count missing ids and once to build
			// inserts, so a lazy or changing sequence can yield different records or counts on the
			// second pass.
			var ti = ZenreTix.Data.TablesInfo.GetMailingDomainsTableInfo();

			/* custom code inserted by Data.AddProperty.does.SendTo.SetObjectId.ForEnumerable */
			var missing = records.Count(r => r.MailingDomainsId == 0);
			// Get a block of identities from the sequence if there are any missing ids ...
			var next = missing > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, missing, cancellationToken) : 0;
			/* end of custom code */
			foreach (var record in records)
			{
				/* custom code inserted by Data.AddProperty.does.SendTo.SetObjectId.ForEachRecord */
				// Replace empty ids with the next one from the block of identities allocated from the sequence earlier ...
				record.MailingDomainsId = record.MailingDomainsId == 0 ? next++ : record.MailingDomainsId;
				/* end of custom code */

				var ins = ZenreTix.Data.S.NewInsert();
				// Ids from the block are handed out in enumeration order: with three records whose
				// ids are 0, 12 and 0 and a block starting at 500, the result is 500, 12 and 501.
				ins.FieldValuePairs.Add(ti.MailingDomainsId, ZenreTix.Data.S.Parameter(record.MailingDomainsId));
				ins.FieldValuePairs.Add(ti.Name, ZenreTix.Data.S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.Rank, ZenreTix.Data.S.Parameter(record.Rank, true));
				ins.FieldValuePairs.Add(ti.Tooltip, ZenreTix.Data.S.Parameter(record.Tooltip));
				ins.FieldValuePairs.Add(ti.Deleted, ZenreTix.Data.S.Parameter(record.Deleted, true));
				ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
				// Inserts are produced one at a time as the caller iterates, so records after the
				// last one consumed keep their id of zero and are never assigned an identity.
				yield return ins;
			}
		}

		/// <summary>
		/// Convert a <see cref="MailingDomainsRow"/> to <see cref="MailingDomainsRecordData"/>.
		/// </summary>
		public static MailingDomainsRecordData ToRecordData(this MailingDomainsRow row)
		{
			// This is a plain field-by-field copy with no sequence lookup, so a row with id 0
			// stays at 0 in the resulting record data.
			return new()
			{
				MailingDomainsId = row.MailingDomainsId,
				Name = row.Name,
				Rank = row.Rank,
				Tooltip = row.Tooltip,
				Deleted = row.Deleted,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
		}

		/// <summary>
		/// Select records from a <see cref="ZenreTix.Data.SQL.TargetedSelect&lt;MailingDomainsTableInfo&gt;"/> and convert them to <see cref="MailingDomainsRecordData"/>.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<MailingDomainsRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.MailingDomainsTableInfo> select)
			=> select.Records(select.Table.All).Select(record => record.FromRecord());
	}
}
