/*
 * Maps the EjRole table between query results, EjRoleRecordData objects and SQL Insert statements.
 * Reading runs a targeted select over all columns and turns each record into a data object through
 * FromRecord. Writing builds one Insert per object, with one parameter per column. Both insert
 * paths replace a zero EjRoleId with a value from the table's sequence before building the
 * statement, and write that id back into the caller's object. ToRecordData copies an EjRoleRow
 * field by field into the same data type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Rows {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static class EjRoleRecordDataExtensions {

				/// <summary>Perform query and convert to <see cref="EjRoleRecordData"/></summary>
				[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
				public static IAsyncEnumerable<EjRoleRecordData> FromSelectAsync(this TargetedSelect<EjRoleTableInfo> select, CancellationToken cancellationToken = default) {
					// Selecting select.Table.All guarantees that every column FromRecord reads is
					// present in the reader; each record is converted only as the async stream is
					// enumerated.
					return select.RecordsAsync(cancellationToken, select.Table.All)
						.Select(record => FromRecord(record));
				}

				/// <summary>Convert an Ado.Net  <see cref="ZenreTix.Data.Record"/> to a <see cref="EjRoleRecordData"/>.</summary>
				public static EjRoleRecordData FromRecord(this TargetedDataRecord<EjRoleTableInfo> record) {
					EjRoleTableInfo ti = record.Table;
					// The direct casts require each column to hold a non-null value of exactly the
					// cast type; a DBNull or a differently typed value throws
					// InvalidCastException.
					return new EjRoleRecordData {
					EjRoleId = (int)record.Reader[ti.EjRoleId],
					Name = (string)record.Reader[ti.Name],
					UseUserGroup = (short)record.Reader[ti.UseUserGroup],
					UserGroup = (int)record.Reader[ti.UserGroup],
					AccessMask = (int)record.Reader[ti.AccessMask],
					AccessValues = (int)record.Reader[ti.AccessValues],
					UseCategories = (short)record.Reader[ti.UseCategories],
					};
				}

				/// <summary>Convert a <see cref="EjRoleRecordData"/> to a <see cref="ZenreTix.Data.Sql.Insert"/>.</summary>
				public static async Task<Insert> ToInsertAsync(this EjRoleRecordData record, CancellationToken cancellationToken = default) {
					EjRoleTableInfo ti = TablesInfo.GetEjRoleTableInfo();
					Insert ins = S.NewInsert();
					// A zero id counts as unset and takes the next sequence value; the record
					// itself is updated, so the caller sees the assigned key after awaiting.
					record.EjRoleId = record.EjRoleId != 0 
						? record.EjRoleId 
						: await Sequence.GetNextAsync(ti, cancellationToken);
					ins.FieldValuePairs.Add(ti.EjRoleId, S.Parameter(record.EjRoleId));					ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));					ins.FieldValuePairs.Add(ti.UseUserGroup, S.Parameter(record.UseUserGroup, true));					ins.FieldValuePairs.Add(ti.UserGroup, S.Parameter(record.UserGroup));					ins.FieldValuePairs.Add(ti.AccessMask, S.Parameter(record.AccessMask));					ins.FieldValuePairs.Add(ti.AccessValues, S.Parameter(record.AccessValues));					ins.FieldValuePairs.Add(ti.UseCategories, S.Parameter(record.UseCategories, true));
					return ins;
				}

				/// <summary>Convert many <see cref="EjRoleRecordData"/> to <see cref="ZenreTix.Data.Sql.Insert"/>.</summary>
				public static async IAsyncEnumerable<Insert> ToInsertsAsync(
					this IEnumerable<EjRoleRecordData> records,
					[EnumeratorCancellation] CancellationToken cancellationToken = default) {

					// Only consult the database for the logical primary key sequence iff at least one
					// of the records doesn't define the primary key.
					var ti  = TablesInfo.GetEjRoleTableInfo();
					// Counting first lets a single sequence request cover all missing ids, and
					// skips the database when none are missing. For example, records with ids 0, 7
					// and 0 give idsNeeded 2; if the call returns 100, they get 100 and 101, and 7
					// is kept. Note that records is enumerated twice, here and in the loop, so it
					// must yield the same items each time.
					int idsNeeded = records.Count(r => r.EjRoleId == 0);
					int nextId = idsNeeded > 0
						? await Sequence.GetNextAsync(ti, idsNeeded, cancellationToken)
						: 0;

					foreach (var record in records) {
						// Ids are handed out in enumeration order. Because this is an async
						// iterator, the database call and the assignments happen only as the
						// caller enumerates, and only for the records it reaches.
						record.EjRoleId = record.EjRoleId != 0 
							? record.EjRoleId 
							: nextId++;

						var ins = S.NewInsert();
						ins.FieldValuePairs.Add(ti.EjRoleId, S.Parameter(record.EjRoleId));						ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));						ins.FieldValuePairs.Add(ti.UseUserGroup, S.Parameter(record.UseUserGroup, true));						ins.FieldValuePairs.Add(ti.UserGroup, S.Parameter(record.UserGroup));						ins.FieldValuePairs.Add(ti.AccessMask, S.Parameter(record.AccessMask));						ins.FieldValuePairs.Add(ti.AccessValues, S.Parameter(record.AccessValues));						ins.FieldValuePairs.Add(ti.UseCategories, S.Parameter(record.UseCategories, true));
						yield return ins;
					}
				}

				/// <summary>Convert a <see cref="EjRoleRow"/> to a <see cref="EjRoleRecordData"/>.</summary>
				public static EjRoleRecordData ToRecordData(this EjRoleRow row) {
					// Plain field copy with no conversion, so null and zero values pass through
					// unchanged.
					return new EjRoleRecordData {
					EjRoleId = row.EjRoleId,
					Name = row.Name,
					UseUserGroup = row.UseUserGroup,
					UserGroup = row.UserGroup,
					AccessMask = row.AccessMask,
					AccessValues = row.AccessValues,
					UseCategories = row.UseCategories,
					};
				}
				#region SYNCHRONOUS
				/// <summary>
				/// Perform query and convert records to <see cref="EjRoleRecordData"/>.
				/// Use <see cref="FromSelectAsync"/> instead, which is non-blocking. 
				/// </summary>
				public static IEnumerable<EjRoleRecordData> FromSelect(this TargetedSelect<EjRoleTableInfo> select) {
					// Blocking counterpart of FromSelectAsync, with the same all-columns
					// requirement for FromRecord.
					return select.Records(select.Table.All)
						.Select(record => FromRecord(record));
				}
				#endregion
	}
}
