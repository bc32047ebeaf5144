/*
 * Converts TravelIDMapping data between database reads, in-memory record objects, rows and insert
 * statements. Selects fetch every table column, and each reader row is cast column by column into
 * a new record. Insert builders first give any record whose TravelidmappingId is zero an ID from a
 * sequence, then write that ID back into the record. A single record takes one ID per call, while
 * a batch reserves one block of IDs up front and hands them out in order.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Linq;

	using Zomp.SyncMethodGenerator;

	/// <summary>
	/// Conversions between TravelIDMapping records, data readers and insert statements.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public static class TravelIDMappingRecordDataExtensions
	{
		/// <summary>
		/// Executes the SQL-Select and returns a collection of rows
		/// </summary>
		/// <param name="select">Fully prepared select-statement. Ready to execute</param>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<TravelIDMappingRecordData> FromSelectAsync(this TargetedSelect<TravelIDMappingTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Every column is requested because FromRecord reads every column from each reader
			// row.
			var query = select.RecordsAsync(cancellationToken, select.Table.All);

			// The projection is lazy, so each record is built only as the caller enumerates the
			// results.
			return query.Select(record => record.FromRecord());
		}

		/// <summary>
		/// Creates a RowData object filled with values from given datarecord
		/// </summary>
		/// <param name="record"></param>
		public static TravelIDMappingRecordData FromRecord(this TargetedDataRecord<TravelIDMappingTableInfo> record)
		{
			// Each cast unboxes the reader value, so it must be exactly the target type. A DBNull,
			// or for example an int where uint is expected, throws InvalidCastException.
			TravelIDMappingTableInfo ti = record.Table;
			return new TravelIDMappingRecordData
			{
				TravelidmappingId = (int)(record.Reader)[ti.TravelidmappingId],
				AssociateId = (int)(record.Reader)[ti.AssociateId],
				TableNumber = (short)(record.Reader)[ti.TableNumber],
				LocalId = (int)(record.Reader)[ti.LocalId],
				ParentId = (int)(record.Reader)[ti.ParentId],
				Counter = (uint)(record.Reader)[ti.Counter],
				CdbName = (string)(record.Reader)[ti.CdbName],
				Registered = (DateTime)(record.Reader)[ti.Registered],
				RegisteredAssociateId = (int)(record.Reader)[ti.RegisteredAssociateId],
				Updated = (DateTime)(record.Reader)[ti.Updated],
				UpdatedAssociateId = (int)(record.Reader)[ti.UpdatedAssociateId],
				UpdatedCount = (short)(record.Reader)[ti.UpdatedCount],
			};
		}

		/// <summary>
		/// Creates an insert statement for the record, assigning a new ID if none is set
		/// </summary>
		/// <param name="record"></param>
		public static async Task<Insert> ToInsertAsync(this TravelIDMappingRecordData record, CancellationToken cancellationToken = default)
		{
			// The table info supplies the columns for the insert and is also the key for the
			// sequence.
			TravelIDMappingTableInfo ti = TablesInfo.GetTravelIDMappingTableInfo();
			Insert ins = S.NewInsert();

			// Zero means the ID is unset. A record with 0 gets the next sequence value, and one
			// with 57 keeps 57. The ID is stored back on the record, so the caller can see it
			// after the insert is built.
			record.TravelidmappingId = record.TravelidmappingId == 0 ?
				await Sequence.GetNextAsync(ti, cancellationToken) :
				record.TravelidmappingId;
			ins.FieldValuePairs.Add(ti.TravelidmappingId, S.Parameter(record.TravelidmappingId));
			ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
			ins.FieldValuePairs.Add(ti.TableNumber, S.Parameter(record.TableNumber, true));
			ins.FieldValuePairs.Add(ti.LocalId, S.Parameter(record.LocalId));
			ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
			ins.FieldValuePairs.Add(ti.Counter, S.Parameter(record.Counter));
			ins.FieldValuePairs.Add(ti.CdbName, S.Parameter(record.CdbName));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			return ins;
		}

		/// <summary>
		/// Creates insert statements for the records, assigning new IDs where none are set
		/// </summary>
		/// <param name="records"></param>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TravelIDMappingRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			TravelIDMappingTableInfo ti = TablesInfo.GetTravelIDMappingTableInfo();

			// Records is enumerated twice, once here and once in the loop below. Both passes must
			// yield the same items, or the reserved block will not match the records that need
			// IDs.
			int recordsLeftWithoutID = records.Count(r => r.TravelidmappingId == 0);
			// The loop treats the returned value as the first of recordsLeftWithoutID consecutive
			// IDs. For IDs 0, 42, 0 and a returned 100, the records end up with 100, 42 and 101.
			// If no record is zero, the sequence is not called.
			int nextAvailableID = recordsLeftWithoutID > 0
				? await Sequence.GetNextAsync(ti, recordsLeftWithoutID, cancellationToken)
				: 0;

			// Because this is an iterator, IDs are assigned and inserts are built only as the
			// consumer advances.
			foreach (TravelIDMappingRecordData record in records)
			{
				//Fill the IDs of the records with IDs not yet set
				record.TravelidmappingId = record.TravelidmappingId == 0 ?
					nextAvailableID++ :
					record.TravelidmappingId;

				// Each record gets its own Insert with the same column order as ToInsertAsync.
				Insert ins = S.NewInsert();

				ins.FieldValuePairs.Add(ti.TravelidmappingId, S.Parameter(record.TravelidmappingId));
				ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
				ins.FieldValuePairs.Add(ti.TableNumber, S.Parameter(record.TableNumber, true));
				ins.FieldValuePairs.Add(ti.LocalId, S.Parameter(record.LocalId));
				ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
				ins.FieldValuePairs.Add(ti.Counter, S.Parameter(record.Counter));
				ins.FieldValuePairs.Add(ti.CdbName, S.Parameter(record.CdbName));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

				yield return ins;
			}
		}

		/// <summary>
		/// A plain field-by-field copy from a row, with no ID assignment and no database access.
		/// </summary>
		public static TravelIDMappingRecordData ToRecordData(this TravelIDMappingRow row)
		{
			return new TravelIDMappingRecordData
			{
				TravelidmappingId = row.TravelidmappingId,
				AssociateId = row.AssociateId,
				TableNumber = row.TableNumber,
				LocalId = row.LocalId,
				ParentId = row.ParentId,
				Counter = row.Counter,
				CdbName = row.CdbName,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
		}

		/// <summary>
		/// Executes the SQL-Select and returns a collection of rows
		/// </summary>
		/// <param name="select">Fully prepared select-statement. Ready to execute</param>
		public static IEnumerable<TravelIDMappingRecordData> FromSelect(this TargetedSelect<TravelIDMappingTableInfo> select)
		{
			// Synchronous counterpart of FromSelectAsync, with the same all-column selection and
			// the same lazy per-record conversion.
			var records = select.Records(select.Table.All);
			return records.Select(record => record.FromRecord());
		}
	}
}
