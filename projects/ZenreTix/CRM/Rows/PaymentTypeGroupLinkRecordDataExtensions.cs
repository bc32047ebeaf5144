using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	///     High performance, efficient and type safe search structure that fits tightly with the surrounding read and insert APIs.
	///     This class is used for conversion between a <see cref="TargetedSelect{PaymentTypeGroupLinkTableInfo}" /> and the data records defined here.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static partial class PaymentTypeGroupLinkRecordDataExtensions
	{
		/// <summary>
		///     Execute select and return enumerable of records.
		/// </summary>
		/// <returns>
		///     The result of the select as enumerable of records.
		/// </returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<PaymentTypeGroupLinkRecordData> FromSelectAsync(
			this TargetedSelect<PaymentTypeGroupLinkTableInfo> select,
			CancellationToken cancellationToken = default
		)
		{
			// The table info is taken from the select itself, so the columns read back match the
			// table instance the select targets.
			var ti = select.Table;

			// Every column of the table is requested, and FromRecord reads each one by column, so
			// a row must carry all of them.
			return select
				.RecordsAsync(cancellationToken, ti.All)
				.Select(record => record.FromRecord());
		}

		/// <summary>
		///     Convert a data record object to record data.
		/// </summary>
		/// <param name="record">The data record to convert.</param>
		/// <returns>The record data.</returns>
		public static PaymentTypeGroupLinkRecordData FromRecord(this TargetedDataRecord<PaymentTypeGroupLinkTableInfo> record)
		{
			var ti = record.Table;

			// Each value is cast directly, with no null check, so a null column value fails here;
			// UpdatedCount is read as a short, not an int.
			return new()
			{
				PaymentTypeGroupLinkId = (int)record.Reader[ti.PaymentTypeGroupLinkId],
				PaymentTypeId = (int)record.Reader[ti.PaymentTypeId],
				GroupId = (int)record.Reader[ti.GroupId],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			};
		}

		/// <summary>
		///     Create an <see cref="Insert" /> statement from a record data object.
		/// </summary>
		/// <returns>
		///     An <see cref="Insert" /> statement.
		/// </returns>
		public static async Task<Insert> ToInsertAsync(
			this PaymentTypeGroupLinkRecordData record,
			CancellationToken cancellationToken = default
		)
		{
			var ti = TablesInfo.GetPaymentTypeGroupLinkTableInfo();

			var ins = S.NewInsert();
			// An id of zero means "not yet assigned"; only then is a value drawn from the
			// sequence, and it is written back into the record so the caller sees the id that was
			// inserted.
			record.PaymentTypeGroupLinkId = record.PaymentTypeGroupLinkId != 0
				? record.PaymentTypeGroupLinkId
				: await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.PaymentTypeGroupLinkId, S.Parameter(record.PaymentTypeGroupLinkId));
			ins.FieldValuePairs.Add(ti.PaymentTypeId, S.Parameter(record.PaymentTypeId));
			ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			// UpdatedCount is the only parameter passed with the extra true argument, so keep it
			// distinct if fields are reordered or added.
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			return ins;
		}

		/// <summary>
		///     Create many <see cref="Insert" /> statements from many record data objects.
		/// </summary>
		/// <returns>
		///     An enumerable with <see cref="Insert" /> statements.
		/// </returns>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(
			this IEnumerable<PaymentTypeGroupLinkRecordData> records,
			[System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default
		)
		{
			var ti = TablesInfo.GetPaymentTypeGroupLinkTableInfo();

			// Counting first lets one sequence call reserve a block for every new record instead
			// of one round trip per record; Count enumerates the records once more before the loop
			// below.
			var newCount = records.Count(r => r.PaymentTypeGroupLinkId == 0);

			// When no record needs an id, the sequence is not touched and i stays unused at zero.
			var i = newCount > 0
				? await Sequence.GetNextAsync(ti, newCount, cancellationToken)
				: 0;

			foreach (var record in records)
			{
				// New ids are handed out consecutively from the reserved block in enumeration
				// order; for example, three records with ids 0, 42 and 0 and a block starting at
				// 100 get 100, 42 and 101. The records must enumerate the same way both times, or
				// the block and the count disagree.
				record.PaymentTypeGroupLinkId = record.PaymentTypeGroupLinkId != 0
					? record.PaymentTypeGroupLinkId
					: i++;

				var ins = S.NewInsert();

				ins.FieldValuePairs.Add(ti.PaymentTypeGroupLinkId, S.Parameter(record.PaymentTypeGroupLinkId));
				ins.FieldValuePairs.Add(ti.PaymentTypeId, S.Parameter(record.PaymentTypeId));
				ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

				// Inserts are produced lazily, so ids are written back to records only as the
				// caller iterates.
				yield return ins;
			}
		}

		/// <summary>
		///     Create a <see cref="PaymentTypeGroupLinkRecordData" /> record from a regular non-generated row object.
		/// </summary>
		/// <returns>
		///     A <see cref="PaymentTypeGroupLinkRecordData" /> row.
		/// </returns>
		public static PaymentTypeGroupLinkRecordData ToRecordData(this PaymentTypeGroupLinkRow row) => new()
		{
			PaymentTypeGroupLinkId = row.PaymentTypeGroupLinkId,
			PaymentTypeId = row.PaymentTypeId,
			GroupId = row.GroupId,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
		};
	}
}
