/*
 * Moves company-table rows between three forms: the plain field bag CompanyRecordData, CompanyRow
 * objects, and SQL statements. Reads run a select over all columns and map each record by casting
 * column values straight into the fields. Writes build one Insert per record. Any record whose
 * CompanyId is 0 first gets an id from Sequence, and that id is written back into the record, so
 * callers can read it after the insert is built. FromRecord and the two insert builders handle the
 * same columns in the same order, so a column added to one needs adding to all.
 */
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

using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Rows {
    /// <summary>
    /// Public fields with no logic, one per company-table column, filled by FromRecord or
    /// ToRecordData and read by the insert builders.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CompanyRecordData {
        /// <summary>CompanyId</summary>
        public int CompanyId;
        
        public int Version;
        
        public short Revision;
        
        /// <summary>
        /// String fields start as string.Empty rather than null, so a record built by hand and
        /// never filled in still passes non-null strings into the insert parameters.
        /// </summary>
        public string OwnerContactName = string.Empty;
        public string OwnerDepartmentName = string.Empty;
        
        /// <summary>Contact</summary>
        public int OwnerContactId;
        
        public string DbContactName = string.Empty;
        public string DbDepartmentName = string.Empty;
        
        /// <summary>Contact</summary>
        public int DbContactId;
        
        public string SerialNo = string.Empty;
        public string ExtraInfo = string.Empty;
        public string EncryptedCheck = string.Empty;
        
        /// <summary>
        /// DateTime fields start at DateTime.MinValue when not set.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        
        /// <summary>Associate</summary>
        public int RegisteredAssociateId;
        
        public DateTime Updated = DateTime.MinValue;
        
        /// <summary>Associate</summary>
        public int UpdatedAssociateId;
        
        public short UpdatedCount;
        
    }
        
    [ExcludeFromCodeCoverage]
    public static class CompanyRecordDataExtensions {
        /// <summary>
        /// The attribute marks the method for Zomp.SyncMethodGenerator, which emits a synchronous
        /// counterpart.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<CompanyRecordData> FromSelectAsync(this TargetedSelect<CompanyTableInfo> select, CancellationToken cancellationToken = default) {
            // Passing select.Table.All requests every column, which FromRecord needs because it
            // reads each one. The mapping is lazy, so no record is read until the result is
            // enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each value is unboxed with a direct cast, so the reader must return exactly int, short,
        /// string or DateTime for that column; any other boxed type throws InvalidCastException.
        /// </summary>
        public static CompanyRecordData FromRecord(this TargetedDataRecord<CompanyTableInfo> record) {
            var ti = record.Table;
            
            return new CompanyRecordData {
                CompanyId = (int)record.Reader[ti.CompanyId],
                Version = (int)record.Reader[ti.Version],
                Revision = (short)record.Reader[ti.Revision],
                OwnerContactName = (string)record.Reader[ti.OwnerContactName],
                OwnerDepartmentName = (string)record.Reader[ti.OwnerDepartmentName],
                OwnerContactId = (int)record.Reader[ti.OwnerContactId],
                DbContactName = (string)record.Reader[ti.DbContactName],
                DbDepartmentName = (string)record.Reader[ti.DbDepartmentName],
                DbContactId = (int)record.Reader[ti.DbContactId],
                SerialNo = (string)record.Reader[ti.SerialNo],
                ExtraInfo = (string)record.Reader[ti.ExtraInfo],
                EncryptedCheck = (string)record.Reader[ti.EncryptedCheck],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
        }

        /// <summary>
        /// Builds one parameterised Insert for a single record. This can change record.CompanyId as
        /// a side effect.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this CompanyRecordData record, CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetCompanyTableInfo();
            var ins = S.NewInsert();
            
            // Zero means no id yet. In that case one value is drawn from the company table's
            // sequence and stored back on the record, while a nonzero id is kept as given.
            record.CompanyId = record.CompanyId != 0 ? record.CompanyId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.CompanyId, S.Parameter(record.CompanyId));
            ins.FieldValuePairs.Add(ti.Version, S.Parameter(record.Version));
            // Revision and UpdatedCount are short columns, and both are passed to S.Parameter with
            // an extra true argument that no other column gets.
            ins.FieldValuePairs.Add(ti.Revision, S.Parameter(record.Revision, true));
            ins.FieldValuePairs.Add(ti.OwnerContactName, S.Parameter(record.OwnerContactName));
            ins.FieldValuePairs.Add(ti.OwnerDepartmentName, S.Parameter(record.OwnerDepartmentName));
            ins.FieldValuePairs.Add(ti.OwnerContactId, S.Parameter(record.OwnerContactId));
            ins.FieldValuePairs.Add(ti.DbContactName, S.Parameter(record.DbContactName));
            ins.FieldValuePairs.Add(ti.DbDepartmentName, S.Parameter(record.DbDepartmentName));
            ins.FieldValuePairs.Add(ti.DbContactId, S.Parameter(record.DbContactId));
            ins.FieldValuePairs.Add(ti.SerialNo, S.Parameter(record.SerialNo));
            ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// This is a lazy async iterator. The sequence call and every id assignment happen only as
        /// the caller enumerates, and each Insert is yielded as its record is processed.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CompanyRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {
            var ti = TablesInfo.GetCompanyTableInfo();

            // Counts the zero-id records up front so a single sequence call can reserve enough ids
            // for all of them. When none are missing, the sequence is not called and id stays 0
            // unused.
            var missingIdsCount = records.Count(r => r.CompanyId == 0);
            var id = missingIdsCount > 0 ? await Sequence.GetNextAsync(ti, missingIdsCount, cancellationToken) : 0;

            foreach (var record in records) {
                // The code treats the value returned by the sequence as the first of a consecutive
                // block. For example, with ids 0, 42, 0 the count is 2, and if the sequence
                // returns 100 the records get 100, 42 and 101.
                record.CompanyId = record.CompanyId != 0 ? record.CompanyId : id++;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.CompanyId, S.Parameter(record.CompanyId));
                ins.FieldValuePairs.Add(ti.Version, S.Parameter(record.Version));
                ins.FieldValuePairs.Add(ti.Revision, S.Parameter(record.Revision, true));
                ins.FieldValuePairs.Add(ti.OwnerContactName, S.Parameter(record.OwnerContactName));
                ins.FieldValuePairs.Add(ti.OwnerDepartmentName, S.Parameter(record.OwnerDepartmentName));
                ins.FieldValuePairs.Add(ti.OwnerContactId, S.Parameter(record.OwnerContactId));
                ins.FieldValuePairs.Add(ti.DbContactName, S.Parameter(record.DbContactName));
                ins.FieldValuePairs.Add(ti.DbDepartmentName, S.Parameter(record.DbDepartmentName));
                ins.FieldValuePairs.Add(ti.DbContactId, S.Parameter(record.DbContactId));
                ins.FieldValuePairs.Add(ti.SerialNo, S.Parameter(record.SerialNo));
                ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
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
        /// Copies every field from a CompanyRow as it stands. It allocates no id, so a row with
        /// CompanyId 0 still has 0 here until ToInsertAsync or ToInsertsAsync runs.
        /// </summary>
        public static CompanyRecordData ToRecordData(this CompanyRow row) {
            return new CompanyRecordData {
                CompanyId = row.CompanyId,
                Version = row.Version,
                Revision = row.Revision,
                OwnerContactName = row.OwnerContactName,
                OwnerDepartmentName = row.OwnerDepartmentName,
                OwnerContactId = row.OwnerContactId,
                DbContactName = row.DbContactName,
                DbDepartmentName = row.DbDepartmentName,
                DbContactId = row.DbContactId,
                SerialNo = row.SerialNo,
                ExtraInfo = row.ExtraInfo,
                EncryptedCheck = row.EncryptedCheck,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }

        /// <summary>
        /// Synchronous read that selects all columns and maps each record through FromRecord. Like
        /// the async version, it is evaluated lazily.
        /// </summary>
        public static IEnumerable<CompanyRecordData> FromSelect(this TargetedSelect<CompanyTableInfo> select) {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
