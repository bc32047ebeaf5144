#nullable disable
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    // All this part goes in an extension method to the ProjectTypeStatusLinkRecordData class.
    [ExcludeFromCodeCoverage]
    public static class ProjectTypeStatusLinkRecordDataExtensions
    {
        /// <summary>
        /// Gets rows from SQL, using the provided query object, and returns a records result.
        /// </summary>
        /// <param name="select">A select statement that can be executed to return all rows</param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ProjectTypeStatusLinkRecordData> FromSelectAsync(this TargetedSelect<ProjectTypeStatusLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // The reader is asked for every column of the table, which FromRecord relies on
            // because it reads each column by its table field.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Converts a SQL data record to a ProjectTypeStatusLinkRecordData.
        /// </summary>
        public static ProjectTypeStatusLinkRecordData FromRecord(this TargetedDataRecord<ProjectTypeStatusLinkTableInfo> record)
        {
            // Each value is cast directly, so a DBNull or a differently typed column throws
            // InvalidCastException rather than producing a default.
            var ti = record.Table;
            return new()
            {
                ProjectTypeStatusLinkId = (int)record.Reader[ti.ProjectTypeStatusLinkId],
                ProjTypeId = (int)record.Reader[ti.ProjTypeId],
                ProjStatusId = (int)record.Reader[ti.ProjStatusId],
                Rank = (short)record.Reader[ti.Rank],
                Deleted = (short)record.Reader[ti.Deleted],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
        }


        /// <summary>
        /// Creates an Insert that can be executed on an SoTransaction, from this record definition.
        /// When both Auto fields and key fields are used, it will call GetNewAutokeyValueAsync to set
        /// the key field to a new value. You will need to call Execute both as part of the
        /// transaction, and on the insert to set the Autokey and get the new key value.
        /// </summary>
        /// <returns></returns>
        public static async Task<Insert> ToInsertAsync(this ProjectTypeStatusLinkRecordData record, CancellationToken cancellationToken = default)
        {
            ProjectTypeStatusLinkTableInfo ti = TablesInfo.GetProjectTypeStatusLinkTableInfo();
            Insert ins = S.NewInsert();

            // A non-zero key is kept as given; only a zero key draws one value from the sequence,
            // and the new key is written back onto the record.
            record.ProjectTypeStatusLinkId = record.ProjectTypeStatusLinkId != 0 ? record.ProjectTypeStatusLinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ProjectTypeStatusLinkId, S.Parameter(record.ProjectTypeStatusLinkId));
            ins.FieldValuePairs.Add(ti.ProjTypeId, S.Parameter(record.ProjTypeId));
            ins.FieldValuePairs.Add(ti.ProjStatusId, S.Parameter(record.ProjStatusId));
            // Rank, Deleted and UpdatedCount are passed with the extra true flag, unlike the other
            // fields.
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }


        /// <summary>
        /// Creates an async stream of Inserts that can be executed on an SoTransaction, from the provided list of ProjectTypeStatusLinkRecordData
        /// When both Auto fields and key fields are used, it will call GetNewAutokeyValueAsync to
        /// set the key field to a new value using a single query for all new IDs. You will need to call Execute
        /// both as part of the transaction, and on the insert to set the Autokey and get the new
        /// key value.
        /// </summary>
        /// <returns></returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProjectTypeStatusLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            ProjectTypeStatusLinkTableInfo ti = TablesInfo.GetProjectTypeStatusLinkTableInfo();

            // Keys are counted before any are assigned, so records must not be changed between
            // this count and the loop below.
            int missingKeyRecords = records.Count(r => r.ProjectTypeStatusLinkId == default);

            // One sequence call reserves a block for all keyless records; with none missing no
            // call is made and the start value stays unused.
            int ID_projectTypeStatusLinkId = missingKeyRecords > 0 
                ? await Sequence.GetNextAsync(ti, missingKeyRecords, cancellationToken) 
                : 0;

            // The records are enumerated twice, once to count and once here, so a lazy source must
            // yield the same items both times.
            foreach (var record in records)
            {
                // Keyless records take consecutive values from the block in enumeration order,
                // e.g. a start of 500 and three missing keys gives 500, 501, 502.
                record.ProjectTypeStatusLinkId = record.ProjectTypeStatusLinkId != 0 ? record.ProjectTypeStatusLinkId : ID_projectTypeStatusLinkId++;

                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ProjectTypeStatusLinkId, S.Parameter(record.ProjectTypeStatusLinkId));
                ins.FieldValuePairs.Add(ti.ProjTypeId, S.Parameter(record.ProjTypeId));
                ins.FieldValuePairs.Add(ti.ProjStatusId, S.Parameter(record.ProjStatusId));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Because this is an iterator, keys are only assigned as the caller pulls each
                // insert; inserts not consumed leave their records unchanged.
                yield return ins;
            }
        }

        /// <summary>
        /// Converts a table row to a ProjectTypeStatusLinkRecordData. 
        /// Any reference fields are just passed on as the underlying foreign key id int value.
        /// </summary>
        public static ProjectTypeStatusLinkRecordData ToRecordData(this ProjectTypeStatusLinkRow row)
        {
            // A plain field copy; the row and the new record share no state afterwards except
            // reference values.
            return new()
            {
                ProjectTypeStatusLinkId = row.ProjectTypeStatusLinkId,
                ProjTypeId = row.ProjTypeId,
                ProjStatusId = row.ProjStatusId,
                Rank = row.Rank,
                Deleted = row.Deleted,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }

        /// <summary>
        /// Gets rows from SQL, using the provided query object, and returns a records result.
        /// </summary>
        /// <param name="select">A select statement that can be executed to return all rows</param>
        public static IEnumerable<ProjectTypeStatusLinkRecordData> FromSelect(this TargetedSelect<ProjectTypeStatusLinkTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync, with the same all-columns requirement.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
