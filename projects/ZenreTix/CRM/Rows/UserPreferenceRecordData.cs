namespace ZenreTix.CRM.Rows
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    /// <summary>
    /// Represents a record data object for UserPreferences.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Too many historical names.")]
    public class UserPreferenceRecordData
    {
        /// <summary>Represents the field <see cref="UserPreferenceTableInfo.UserpreferenceId"/>.</summary>
        public int UserpreferenceId;

        /// <summary>Represents the field <see cref="UserPreferenceTableInfo.Prefsection"/>.</summary>
        public string Prefsection = string.Empty;

        /// <summary>Represents the field <see cref="UserPreferenceTableInfo.Prefkey"/>.</summary>
        public string Prefkey = string.Empty;

        /// <summary>Represents the field <see cref="UserPreferenceTableInfo.Prefvalue"/>.</summary>
        public string Prefvalue = string.Empty;

        /// <summary>Represents the field <see cref="UserPreferenceTableInfo.Deflevel"/>.</summary>
        public PreferenceLevel Deflevel;

        /// <summary>Represents the field <see cref="UserPreferenceTableInfo.Maxlevel"/>.</summary>
        public PreferenceLevel Maxlevel;

        /// <summary>Represents the field <see cref="UserPreferenceTableInfo.OwnerId"/>.</summary>
        public int OwnerId;

        /// <summary>Represents the field <see cref="UserPreferenceTableInfo.Registered"/>.</summary>
        public System.DateTime Registered = System.DateTime.MinValue;

        /// <summary>Represents the field <see cref="UserPreferenceTableInfo.RegisteredAssociateId"/>.</summary>
        public int RegisteredAssociateId;

        /// <summary>Represents the field <see cref="UserPreferenceTableInfo.Updated"/>.</summary>
        public System.DateTime Updated = System.DateTime.MinValue;

        /// <summary>Represents the field <see cref="UserPreferenceTableInfo.UpdatedAssociateId"/>.</summary>
        public int UpdatedAssociateId;

        /// <summary>Represents the field <see cref="UserPreferenceTableInfo.UpdatedCount"/>.</summary>
        public short UpdatedCount;
    }

    /// <summary>
    /// Provides extra methods for the <see cref="UserPreferenceRecordData"/> class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class UserPreferenceRecordDataExtensions
    {
        /// <summary>
        /// Converts a record to UserPreferenceRecordData.
        /// </summary>
        /// <param name="select">An instance of <see cref="TargetedSelect{UserPreferenceTableInfo}"/>.</param>
        /// <returns>An instance of UserPreferenceRecordData with the same data as the record.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<UserPreferenceRecordData> FromSelectAsync(this TargetedSelect<UserPreferenceTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Every column of the table is requested, because FromRecord reads all twelve fields
            // by their column and would fail on any column left out of the select.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Converts a record to UserPreferenceRecordData.
        /// </summary>
        /// <param name="record">An instance of <see cref="TargetedDataRecord{TTable}"/>.</param>
        /// <returns>An instance of UserPreferenceRecordData with the same data as the record.</returns>
        public static UserPreferenceRecordData FromRecord(this TargetedDataRecord<UserPreferenceTableInfo> record)
        {
            // The casts below are direct unboxing, so a database null or a column type that
            // differs from the field type throws instead of converting.
            var ti = record.Table;
            return new UserPreferenceRecordData
            {
                UserpreferenceId = (int)record.Reader[ti.UserpreferenceId],
                Deflevel = (PreferenceLevel)(short)record.Reader[ti.Deflevel],
                Maxlevel = (PreferenceLevel)(short)record.Reader[ti.Maxlevel],
                OwnerId = (int)record.Reader[ti.OwnerId],
                Prefsection = (string)record.Reader[ti.Prefsection],
                Prefkey = (string)record.Reader[ti.Prefkey],
                Prefvalue = (string)record.Reader[ti.Prefvalue],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary>
        /// Converts a UserPreferenceRecordData to an insert statement.
        /// </summary>
        /// <param name="record">An instance of UserPreferenceRecordData.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>An instance of An instance of <see cref="Insert"/>.</returns>
        public static async Task<Insert> ToInsertAsync(this UserPreferenceRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetUserPreferenceTableInfo();
            var ins = S.NewInsert();

            // A zero id means the record has no key yet, so one is drawn from the sequence; the
            // new key is written back into the record, so the caller sees it and a second call
            // reuses it instead of drawing again.
            record.UserpreferenceId = record.UserpreferenceId != 0
                ? record.UserpreferenceId
                : await Sequence.GetNextAsync(ti, cancellationToken);
            // Every field is added as a parameter, so the insert always writes all twelve columns,
            // including default values such as DateTime.MinValue and empty strings.
            ins.FieldValuePairs.Add(ti.UserpreferenceId, S.Parameter(record.UserpreferenceId));
            ins.FieldValuePairs.Add(ti.Deflevel, S.Parameter(record.Deflevel));
            ins.FieldValuePairs.Add(ti.Maxlevel, S.Parameter(record.Maxlevel));
            ins.FieldValuePairs.Add(ti.OwnerId, S.Parameter(record.OwnerId));
            ins.FieldValuePairs.Add(ti.Prefsection, S.Parameter(record.Prefsection));
            ins.FieldValuePairs.Add(ti.Prefkey, S.Parameter(record.Prefkey));
            ins.FieldValuePairs.Add(ti.Prefvalue, S.Parameter(record.Prefvalue));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount alone is passed with the extra true flag; the other fields rely on the
            // default behaviour of S.Parameter.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Converts an enumerable of UserPreferenceRecordData to an async enumerable of insert statements.
        /// </summary>
        /// <param name="records">An instance of IEnumerable of UserPreferenceRecordData.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>An instance of IAsyncEnumerable of <see cref="Insert"/>.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UserPreferenceRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetUserPreferenceTableInfo();

            // The records are enumerated twice, once here and once in the loop, so a lazy sequence
            // must give the same items in the same order both times or the count and the keys
            // handed out will not match.
            int remainingKeysRequired = records.Count(r => r.UserpreferenceId == 0);
            // One sequence call reserves a block of keys for all records without an id, and the
            // loop hands them out in order from the first one; for example, with 3 unkeyed records
            // and a first key of 500 they get 500, 501 and 502. When no key is needed the sequence
            // is not called at all.
            int key = remainingKeysRequired > 0 ? await Sequence.GetNextAsync(ti, remainingKeysRequired, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Records that already have a non-zero id keep it and do not use up a key from the
                // block.
                record.UserpreferenceId = record.UserpreferenceId != 0
                    ? record.UserpreferenceId
                    : key++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.UserpreferenceId, S.Parameter(record.UserpreferenceId));
                ins.FieldValuePairs.Add(ti.Deflevel, S.Parameter(record.Deflevel));
                ins.FieldValuePairs.Add(ti.Maxlevel, S.Parameter(record.Maxlevel));
                ins.FieldValuePairs.Add(ti.OwnerId, S.Parameter(record.OwnerId));
                ins.FieldValuePairs.Add(ti.Prefsection, S.Parameter(record.Prefsection));
                ins.FieldValuePairs.Add(ti.Prefkey, S.Parameter(record.Prefkey));
                ins.FieldValuePairs.Add(ti.Prefvalue, S.Parameter(record.Prefvalue));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // The inserts are produced lazily, so the keys are written back into the records
                // only as the caller enumerates; records not yet reached still have an id of 0.
                yield return ins;
            }
        }

        /// <summary>
        /// Converts a row to <see cref="UserPreferenceRecordData"/>.
        /// </summary>
        /// <param name="row">An instance of <see cref="UserPreferenceRow"/>.</param>
        /// <returns>An instance of UserPreferenceRecordData with the same data as the row.</returns>
        public static UserPreferenceRecordData ToRecordData(this UserPreferenceRow row)
        {
            // Field-by-field copy; the string fields share the row's references, which is harmless
            // because strings are immutable.
            return new UserPreferenceRecordData
            {
                UserpreferenceId = row.UserpreferenceId,
                Deflevel = row.Deflevel,
                Maxlevel = row.Maxlevel,
                OwnerId = row.OwnerId,
                Prefsection = row.Prefsection,
                Prefkey = row.Prefkey,
                Prefvalue = row.Prefvalue,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
