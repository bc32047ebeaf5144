namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM;
	using ZenreTix.CRM.Rows;
	using ZenreTix.CRM.Data;

	/// <summary>
	///	Simple non-complicated, dumb, stupid versions of table information that reflect data without
	///	any of the complicated business logic in the TableRow classes (such as access permissions
	///	etc. etc). Useful for importing data from file into the database.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DataRightRecordData
	{
		public int DataRightId = 0;
		public int RoleId = 0;
		public short TableId = 0;
		public int FieldId = 0;
		public short RelationToOwner = 0;
		public string CRUD = string.Empty;
		public string EncryptedCheck = string.Empty;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId = 0;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId = 0;
		public short UpdatedCount = 0;
	}

	/// <summary>
	///	Simple non-complicated, dumb, stupid versions of table information that reflect data without
	///	any of the complicated business logic in the TableRow classes (such as access permissions
	///	etc. etc). Useful for importing data from file into the database.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static class DataRightRecordDataExtensions
	{
		/// <summary>
		/// Get instances of DataRightRecordData instances from a TargetedSelect
		/// </summary>
		public static IAsyncEnumerable<DataRightRecordData> FromSelectAsync(
			this TargetedSelect<DataRightTableInfo> select,
			CancellationToken cancellationToken = default)
		{
			// Selects every column of the table, since FromRecord reads all of them by column.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		/// <summary>
		/// Get an instance of DataRightRecordData from a TargetedDataRecord
		/// </summary>
		public static DataRightRecordData FromRecord(this TargetedDataRecord<DataRightTableInfo> record)
		{
			var ti = record.Table;

			// Each value is cast directly from the reader, so a database null or a column of
			// another type throws an invalid cast exception rather than falling back to the field
			// defaults.
			return new DataRightRecordData
				{
				DataRightId = (int)record.Reader[ti.DataRightId],
				RoleId = (int)record.Reader[ti.RoleId],
				TableId = (short)record.Reader[ti.TableId],
				FieldId = (int)record.Reader[ti.FieldId],
				RelationToOwner = (short)record.Reader[ti.RelationToOwner],
				CRUD = (string)record.Reader[ti.CRUD],
				EncryptedCheck = (string)record.Reader[ti.EncryptedCheck],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
				};
		}

		/// <summary>
		/// Return an instance DataRightRecordData for an existing row
		/// </summary>
		public static DataRightRecordData ToRecordData(this DataRightRow row)
		{
			return new DataRightRecordData
				{
				DataRightId = row.DataRightId,
				RoleId = row.RoleId,
				TableId = row.TableId,
				FieldId = row.FieldId,
				RelationToOwner = row.RelationToOwner,
				CRUD = row.CRUD,
				EncryptedCheck = row.EncryptedCheck,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
				};
		}

		/// <summary>
		/// Produce an Insert instance for the values in this record
		/// </summary>
		public static async Task<Insert> ToInsertAsync(
			this DataRightRecordData record,
			CancellationToken cancellationToken = default)
		{
			// Looked up once per record; the id sequence and every column key below come from this
			// table info.
			var ti = TablesInfo.GetDataRightTableInfo();

			var ins = S.NewInsert();

			// Get a new sequence number for the primary key if not specified
			record.DataRightId = record.DataRightId != 0 ? record.DataRightId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.DataRightId, S.Parameter(record.DataRightId));
			ins.FieldValuePairs.Add(ti.RoleId, S.Parameter(record.RoleId));
			// The short columns pass true as the second argument, unlike the int, string and date
			// columns; keep that flag when adding another short column.
			ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
			ins.FieldValuePairs.Add(ti.FieldId, S.Parameter(record.FieldId));
			ins.FieldValuePairs.Add(ti.RelationToOwner, S.Parameter(record.RelationToOwner, true));
			ins.FieldValuePairs.Add(ti.CRUD, S.Parameter(record.CRUD));
			ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			return ins;
		}

		/// <summary>
		/// Convert a list records into an asynchronous enumerable of inserts (for importing data to a database)
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(
			this IEnumerable<DataRightRecordData> records,
			[System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
		{
			var ti = ZenreTix.Data.TablesInfo.GetDataRightTableInfo();

			// Counting first lets one sequence call reserve every missing id instead of one round
			// trip per record. With five records of which two have ids, three ids are reserved.
			var nrows = records.Count(r => r.DataRightId == 0);
			// When every record already has an id the sequence is not touched and nextid stays
			// unused at zero.
			var nextid = nrows > 0  ? await Sequence.GetNextAsync(ti, nrows, cancellationToken) : 0;

			// The records are enumerated a second time here, so a lazy source that yields
			// different items on each pass would not match the count reserved above.
			foreach (var record in records)
			{
				// Missing ids are handed out in record order from the reserved block: if the block
				// starts at 100, the first three id-less records get 100, 101 and 102. Each id is
				// written back into its record before its insert is yielded.
				record.DataRightId = record.DataRightId != 0 ? record.DataRightId : nextid++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.DataRightId, S.Parameter(record.DataRightId));
				ins.FieldValuePairs.Add(ti.RoleId, S.Parameter(record.RoleId));
				ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
				ins.FieldValuePairs.Add(ti.FieldId, S.Parameter(record.FieldId));
				ins.FieldValuePairs.Add(ti.RelationToOwner, S.Parameter(record.RelationToOwner, true));
				ins.FieldValuePairs.Add(ti.CRUD, S.Parameter(record.CRUD));
				ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return ins;
			}
		}

		/// <summary>
		/// Get instances of DataRightRecordData instances from a TargetedSelect
		/// </summary>
		public static IEnumerable<DataRightRecordData> FromSelect(
			this TargetedSelect<DataRightTableInfo> select)
		{
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}
	}
}
