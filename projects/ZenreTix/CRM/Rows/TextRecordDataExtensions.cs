/*
 * Converts Text table data to and from TextRecordData. The select readers, async and sync, stream
 * each record through FromRecord, and ToRecordData copies a TextRow field by field. The insert
 * builders add every column as a parameter. When a record's TextId is zero, they first take an id
 * from the table's sequence and write it back onto the record, so callers can read the new id
 * afterwards. The batch builder reserves all the ids it needs in one sequence call before it
 * yields the first insert.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	using ZenreTix.Data;

	using Zomp.SyncMethodGenerator;

	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// Extension methods for <see cref="TextRecordData"/> objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public static class TextRecordDataExtensions
	{
		/// <summary>
		/// Read an instance of <see cref="TextRecordData"/> from its database values.
		/// </summary>
		/// <param name="select"></param>
		/// <param name="cancellationToken"></param>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<TextRecordData> FromSelectAsync(this TargetedSelect<TextTableInfo> select, CancellationToken cancellationToken = default) =>
			select.RecordsAsync(cancellationToken, select.Table.All)
				  .Select(record => record.FromRecord());

		/// <summary>
		/// Read an instance of <see cref="TextRecordData"/> from its database values.
		/// </summary>
		/// <param name="record"></param>
		public static TextRecordData FromRecord(this TargetedDataRecord<TextTableInfo> record)
		{
			// Each reader value is cast straight to the field's type, so the column must hold
			// exactly that type. Type is unboxed as short before it is converted to TextType.
			var t = record.Table;
			return new TextRecordData
			{
				TextId = (int)record.Reader[t.TextId],
				Type = (TextType)(short)record.Reader[t.Type],
				OwnerId = (int)record.Reader[t.OwnerId],
				Registered = (System.DateTime)record.Reader[t.Registered],
				RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[t.Updated],
				UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[t.UpdatedCount],
				Text = (string)record.Reader[t.Text],
				Lcid = (short)record.Reader[t.Lcid],
				Seqno = (short)record.Reader[t.Seqno],
				HtmlText = (string)record.Reader[t.HtmlText],
			};
		}

		/// <summary>
		/// Builds a single insert for the record. The record itself is changed, because an id of
		/// zero is replaced by a sequence value.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this TextRecordData record, CancellationToken cancellationToken = default)
		{
			// SQL insert statements need explicit values in columns, so we need table descriptions
			// to obtain the field names.
			var ti = TablesInfo.GetTextTableInfo();

			// We are going to do a database insert();
			var ins = S.NewInsert();
			// default(int) is 0, so only a record with TextId 0 costs a sequence call. A nonzero
			// id is kept unchanged.
			record.TextId = record.TextId != default(int) ? record.TextId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
			ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
			ins.FieldValuePairs.Add(ti.OwnerId, S.Parameter(record.OwnerId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			ins.FieldValuePairs.Add(ti.Text, S.Parameter(record.Text));
			ins.FieldValuePairs.Add(ti.Lcid, S.Parameter(record.Lcid, true));
			ins.FieldValuePairs.Add(ti.Seqno, S.Parameter(record.Seqno, true));
			ins.FieldValuePairs.Add(ti.HtmlText, (S.Parameter(record.HtmlText)));

			return ins;

		}

		/// <summary>
		/// As <see cref="ToInsertAsync(TextRecordData, CancellationToken)"/> but returns many inserts and assigns
		/// Ids where necessary in one go.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TextRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			// The table description supplies the column keys that each insert's field-value pairs
			// are keyed by.
			var ti = TablesInfo.GetTextTableInfo();

			// Only records still at TextId 0 need new ids, so only they are counted. For example,
			// ids 0, 42, 0 give a newCount of 2.
			var newCount = records.Count(r => r.TextId == 0);
			var nextId = 0;
			// With no new records there is no sequence call and nextId stays unused.
			if (newCount > 0)
				nextId = await Sequence.GetNextAsync(ti, newCount, cancellationToken);

			// Inserts are produced lazily. A record gets its id only when the loop reaches it, so
			// stopping the enumeration early leaves the later records at 0.
			foreach (var record in records)
			{
				// A new insert is created on each pass, so every record gets its own statement.
				var ins = ZenreTix.Data.S.NewInsert();
				// The returned value is treated as the first of newCount consecutive ids. If it is
				// 100, the records 0, 42, 0 become 100, 42, 101.
				record.TextId = record.TextId == 0 ? nextId++ : record.TextId;
				ins.FieldValuePairs.Add(ti.TextId, ZenreTix.Data.S.Parameter(record.TextId));
				ins.FieldValuePairs.Add(ti.Type, ZenreTix.Data.S.Parameter(record.Type));
				ins.FieldValuePairs.Add(ti.OwnerId, ZenreTix.Data.S.Parameter(record.OwnerId));
				ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
				ins.FieldValuePairs.Add(ti.Text, ZenreTix.Data.S.Parameter(record.Text));
				ins.FieldValuePairs.Add(ti.Lcid, ZenreTix.Data.S.Parameter(record.Lcid, true));
				ins.FieldValuePairs.Add(ti.Seqno, ZenreTix.Data.S.Parameter(record.Seqno, true));
				ins.FieldValuePairs.Add(ti.HtmlText, ZenreTix.Data.S.Parameter(record.HtmlText));

				// Each insert is handed over as soon as it is built, and the loop resumes when the
				// caller asks for the next one.
				yield return ins;
			}
		}

		/// <summary>
		/// Convert a TextRow to a TextRecordData.
		/// </summary>
		/// <param name="row"></param>
		public static TextRecordData ToRecordData(this TextRow row) =>
			new TextRecordData
			{
				TextId = row.TextId,
				Type = row.Type,
				OwnerId = row.OwnerId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
				Text = row.Text,
				Lcid = row.Lcid,
				Seqno = row.Seqno,
				HtmlText = row.HtmlText,
			};

		/// <summary>
		/// Read an instance of <see cref="TextRecordData"/> from its database values.
		/// </summary>
		/// <param name="select"></param>
		public static IEnumerable<TextRecordData> FromSelect(this TargetedSelect<TextTableInfo> select) =>
			select.Records(select.Table.All)
					.Select(record => record.FromRecord());
	}
}
