#pragma warning disable 612 // Suppress warning for the Obsolete attribute
#pragma warning disable 618 // Suppress warning for referring to Obsolete classes
#pragma warning disable 108 // Suppress warning for hiding inherited interface member
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Threading.Tasks;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
#pragma warning restore 612 // Unsuppress warning for the Obsolete attribute
#pragma warning restore 618 // Unsuppress warning for referring to Obsolete classes
#pragma warning restore 108 // Unsuppress warning for hiding inherited interface member

	/// <summary>
	/// Provide extensions to represent <see cref="MessageIdRecordData"/> as insert instructions for performing selects and profile inserts.
	/// </summary>
	[ExcludeFromCodeCoverage]
public static class MessageIdRecordDataExtensions
	{
		/// <summary>
		/// Asyncronously create a stream of <see cref="MessageIdRecordData"/> 
		/// from the given <see cref="TargetedSelect{TableInfo}"/>.
		/// </summary>
		public static IAsyncEnumerable<MessageIdRecordData> FromSelectAsync(
			this TargetedSelect<MessageIdTableInfo> select,
			CancellationToken cancellationToken = default
		) =>
			select.RecordsAsync(cancellationToken, select.Table.All)
			.Select(record => record.FromRecord()); // no configuration of awaits

		/// <summary>
		/// Create a <see cref="MessageIdRecordData"/> from the given <see cref="TargetedDataRecord{TableInfo}"/> and columns of <see cref="MessageIdTableInfo"/>.
		/// </summary>
		public static MessageIdRecordData FromRecord(this TargetedDataRecord<MessageIdTableInfo> record) 
		{
			var ti = record.Table;

			// The casts assume the id, domain and item columns come back as int and the message-id
			// column as string. A database null in any column throws InvalidCastException, because
			// an unboxing cast cannot produce null.
			return new MessageIdRecordData
			{
				MessageIdId = (int)record.Reader[ti.MessageIdId],
				MessageId = (string)record.Reader[ti.MessageId],
				Domain = (int)record.Reader[ti.Domain],
				ItemId = (int)record.Reader[ti.ItemId]
			};
		}


		/// <summary>
		/// Asyncronously create an <see cref="Insert"/> 
		/// from the given <see cref="MessageIdRecordData"/>.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(
			this MessageIdRecordData record,
			CancellationToken cancellationToken = default
		)
		{
			var ti = TablesInfo.GetMessageIdTableInfo();
			var ins = S.NewInsert();

			// A zero id means the record has not been given one yet, so a new id is drawn from the
			// table's sequence; a non-zero id is kept as is. The new id is written back onto the
			// record, so calling this again on the same record reuses it rather than drawing
			// another.
			record.MessageIdId = record.MessageIdId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.MessageIdId;
			// Columns are added in a fixed order that matches FromRecord, so a new column has to
			// be added in both places.
			ins.FieldValuePairs.Add(ti.MessageIdId, S.Parameter(record.MessageIdId));
			ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
			ins.FieldValuePairs.Add(ti.Domain, S.Parameter(record.Domain));
			ins.FieldValuePairs.Add(ti.ItemId, S.Parameter(record.ItemId));
			return ins;
		}
	
		/// <summary>
		/// Converts a <see cref="IEnumerable{MessageIdRecordData}"/> to an enumerable of <see cref="Insert"/> instructions.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(
			this IEnumerable<MessageIdRecordData> records,
			[EnumeratorCancellation] CancellationToken cancellationToken = default
		)
		{
				var ti = TablesInfo.GetMessageIdTableInfo();
				// Only records with a zero id need new ids, so they are counted first and one
				// sequence call reserves the whole block. With three such records the call asks
				// for three ids, and when none are zero the sequence is not called at all.
				var count = records.Count(r => r.MessageIdId == 0);
				var next = count > 0 
					? await Sequence.GetNextAsync(ti, count, cancellationToken) 
					: 0;

				foreach (var record in records)
				{
					// The ids are handed out in enumeration order, one per zero-id record,
					// starting at the value the sequence returned. If that value is 100, the first
					// zero-id record gets 100 and the next 101. The sequence is read before this
					// loop, so enumerating the records again here must yield the same records that
					// were counted.
					record.MessageIdId = record.MessageIdId == 0 ? next ++ : record.MessageIdId;
					var ins = S.NewInsert();
					ins.FieldValuePairs.Add(ti.MessageIdId, S.Parameter(record.MessageIdId));
					ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
					ins.FieldValuePairs.Add(ti.Domain, S.Parameter(record.Domain));
					ins.FieldValuePairs.Add(ti.ItemId, S.Parameter(record.ItemId));
					yield return ins;
				}
		}

		/// <summary>Convert a row to record data.</summary>
		public static MessageIdRecordData ToRecordData(
			this MessageIdRow row
		) =>
			new MessageIdRecordData
			{
				MessageIdId = row.MessageIdId, 
				MessageId = row.MessageId, 
				Domain = row.Domain, 
				ItemId = row.ItemId
			};


		/// <summary>
		/// Synchronously convert a <see cref="TargetedSelect{TableInfo}"/> into an enumerable of <see cref="MessageIdRecordData"/>.
		/// </summary>
		public static IEnumerable<MessageIdRecordData> FromSelect(
			this TargetedSelect<MessageIdTableInfo> select
		) =>
			select.Records(select.Table.All)
			.Select(record => record.FromRecord());

	}
}
