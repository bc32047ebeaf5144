/*
 * Converts rows of the travel-current table between the SQL layer and a plain field-per-column
 * object. Reads go through a targeted select that requests every column and turns each record into
 * an object via FromRecord. Insert building works the other way: any record whose TravelcurrentId
 * is 0 gets a key from Sequence, which is written back into the object, and then every column is
 * added as a parameter. The CreateSyncVersion attribute from Zomp.SyncMethodGenerator makes the
 * generator emit synchronous twins of the marked async methods, so changes to those bodies carry
 * over to both forms.
 */
using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Holds one public field per table column. Dates start at DateTime.MinValue and strings at
    /// string.Empty, so a newly constructed instance never carries null strings before it is
    /// filled.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TravelCurrentRecordData
    {
        /// <summary>
        /// A value of 0 means no key has been assigned yet. Both insert builders replace 0 with a
        /// sequence value and leave any nonzero id as given.
        /// </summary>
        public int TravelcurrentId;
        public short Systemlevel;
        public int CurrentId;
        public int CentralId;
        public int AreaId;
        public DateTime CentralGeneratedtime = DateTime.MinValue;
        public DateTime CurrentGeneratedtime = DateTime.MinValue;
        public DateTime LastRecordtime = DateTime.MinValue;
        public int LastRecordnumber;
        public int FirstRecordnumber;
        public DateTime LastPlaybacktime = DateTime.MinValue;
        public int LastPlaybacknumber;
        public short Databasetype;
        public string DbTag = string.Empty;
        public string ParentDbTag = string.Empty;
        public string CentralDbTag = string.Empty;
        /// <summary>
        /// Stored in the database as a short. FromRecord casts it through short to this enum, and
        /// ToRecordData copies it with no cast.
        /// </summary>
        public TravelEncryptionOwn EncryptedComm;
        public short DefaultMakeReturn;
        public string AdminLogin = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    [ExcludeFromCodeCoverage]
    public static partial class TravelCurrentRecordDataExtensions
    {
        /// <summary>
        /// Asks for select.Table.All so that FromRecord finds every column it reads. The mapping is
        /// lazy, so no record is read until the result is enumerated.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TravelCurrentRecordData> FromSelectAsync(this TargetedSelect<TravelCurrentTableInfo> select, CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Reads each column by its table-info handle and applies a direct cast. For value types
        /// this is an unboxing, so the stored value must have exactly that type: an int column
        /// returned as a long would throw InvalidCastException rather than convert.
        /// </summary>
        public static TravelCurrentRecordData FromRecord(this TargetedDataRecord<TravelCurrentTableInfo> record)
        {
            var ti = record.Table;
            
            // EncryptedComm is unboxed to short first and then converted to the enum. Unboxing
            // straight to the enum type works only if the boxed value's underlying type matches.
            return new TravelCurrentRecordData
            {
                TravelcurrentId = (int)record.Reader[ti.TravelcurrentId],
                Systemlevel = (short)record.Reader[ti.Systemlevel],
                CurrentId = (int)record.Reader[ti.CurrentId],
                CentralId = (int)record.Reader[ti.CentralId],
                AreaId = (int)record.Reader[ti.AreaId],
                CentralGeneratedtime = (DateTime)record.Reader[ti.CentralGeneratedtime],
                CurrentGeneratedtime = (DateTime)record.Reader[ti.CurrentGeneratedtime],
                LastRecordtime = (DateTime)record.Reader[ti.LastRecordtime],
                LastRecordnumber = (int)record.Reader[ti.LastRecordnumber],
                FirstRecordnumber = (int)record.Reader[ti.FirstRecordnumber],
                LastPlaybacktime = (DateTime)record.Reader[ti.LastPlaybacktime],
                LastPlaybacknumber = (int)record.Reader[ti.LastPlaybacknumber],
                Databasetype = (short)record.Reader[ti.Databasetype],
                DbTag = (string)record.Reader[ti.DbTag],
                ParentDbTag = (string)record.Reader[ti.ParentDbTag],
                CentralDbTag = (string)record.Reader[ti.CentralDbTag],
                EncryptedComm = (TravelEncryptionOwn)(short)record.Reader[ti.EncryptedComm],
                DefaultMakeReturn = (short)record.Reader[ti.DefaultMakeReturn],
                AdminLogin = (string)record.Reader[ti.AdminLogin],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        /// <summary>
        /// Builds a single Insert that covers all columns. It mutates the record, because a zero
        /// TravelcurrentId is replaced by the next sequence value so the caller learns the new key.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this TravelCurrentRecordData record, CancellationToken cancellationToken = default)
        {
            // The table info comes from TablesInfo rather than from a select, because no query
            // context exists here.
            var ti = TablesInfo.GetTravelCurrentTableInfo();
            var ins = S.NewInsert();
            // This must run before the key parameter is added on the next line; otherwise 0 would
            // be written as the key.
            record.TravelcurrentId = record.TravelcurrentId != 0 ? record.TravelcurrentId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.TravelcurrentId, S.Parameter(record.TravelcurrentId));
            // The short columns Systemlevel, Databasetype, DefaultMakeReturn and UpdatedCount are
            // passed with a second argument of true. The other columns, including the short-backed
            // EncryptedComm enum, are not.
            ins.FieldValuePairs.Add(ti.Systemlevel, S.Parameter(record.Systemlevel, true));
            ins.FieldValuePairs.Add(ti.CurrentId, S.Parameter(record.CurrentId));
            ins.FieldValuePairs.Add(ti.CentralId, S.Parameter(record.CentralId));
            ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
            ins.FieldValuePairs.Add(ti.CentralGeneratedtime, S.Parameter(record.CentralGeneratedtime));
            ins.FieldValuePairs.Add(ti.CurrentGeneratedtime, S.Parameter(record.CurrentGeneratedtime));
            ins.FieldValuePairs.Add(ti.LastRecordtime, S.Parameter(record.LastRecordtime));
            ins.FieldValuePairs.Add(ti.LastRecordnumber, S.Parameter(record.LastRecordnumber));
            ins.FieldValuePairs.Add(ti.FirstRecordnumber, S.Parameter(record.FirstRecordnumber));
            ins.FieldValuePairs.Add(ti.LastPlaybacktime, S.Parameter(record.LastPlaybacktime));
            ins.FieldValuePairs.Add(ti.LastPlaybacknumber, S.Parameter(record.LastPlaybacknumber));
            ins.FieldValuePairs.Add(ti.Databasetype, S.Parameter(record.Databasetype, true));
            ins.FieldValuePairs.Add(ti.DbTag, S.Parameter(record.DbTag));
            ins.FieldValuePairs.Add(ti.ParentDbTag, S.Parameter(record.ParentDbTag));
            ins.FieldValuePairs.Add(ti.CentralDbTag, S.Parameter(record.CentralDbTag));
            ins.FieldValuePairs.Add(ti.EncryptedComm, S.Parameter(record.EncryptedComm));
            ins.FieldValuePairs.Add(ti.DefaultMakeReturn, S.Parameter(record.DefaultMakeReturn, true));
            ins.FieldValuePairs.Add(ti.AdminLogin, S.Parameter(record.AdminLogin));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Batch form of ToInsertAsync. It counts the records that need a key, reserves them in one
        /// Sequence call and hands the values out in order. records is enumerated twice, once to
        /// count and once to build, so both passes must see the same objects for the assigned ids
        /// to stick.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TravelCurrentRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTravelCurrentTableInfo();

            var toSetIds = records.Count(r => r.TravelcurrentId == 0);
            // With no zero ids, Sequence is not called and the counter stays 0 and is never used.
            // The code treats the returned value as the first of a consecutive run sized toSetIds.
            int serviceIdSequence = toSetIds > 0 ? await Sequence.GetNextAsync(ti, toSetIds, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The postfix increment assigns the current value and then advances the counter.
                // For example, with ids 0, 17, 0 and a sequence start of 500, the records become
                // 500, 17, 501.
                record.TravelcurrentId = record.TravelcurrentId != 0 ? record.TravelcurrentId : serviceIdSequence++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.TravelcurrentId, S.Parameter(record.TravelcurrentId));
                ins.FieldValuePairs.Add(ti.Systemlevel, S.Parameter(record.Systemlevel, true));
                ins.FieldValuePairs.Add(ti.CurrentId, S.Parameter(record.CurrentId));
                ins.FieldValuePairs.Add(ti.CentralId, S.Parameter(record.CentralId));
                ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
                ins.FieldValuePairs.Add(ti.CentralGeneratedtime, S.Parameter(record.CentralGeneratedtime));
                ins.FieldValuePairs.Add(ti.CurrentGeneratedtime, S.Parameter(record.CurrentGeneratedtime));
                ins.FieldValuePairs.Add(ti.LastRecordtime, S.Parameter(record.LastRecordtime));
                ins.FieldValuePairs.Add(ti.LastRecordnumber, S.Parameter(record.LastRecordnumber));
                ins.FieldValuePairs.Add(ti.FirstRecordnumber, S.Parameter(record.FirstRecordnumber));
                ins.FieldValuePairs.Add(ti.LastPlaybacktime, S.Parameter(record.LastPlaybacktime));
                ins.FieldValuePairs.Add(ti.LastPlaybacknumber, S.Parameter(record.LastPlaybacknumber));
                ins.FieldValuePairs.Add(ti.Databasetype, S.Parameter(record.Databasetype, true));
                ins.FieldValuePairs.Add(ti.DbTag, S.Parameter(record.DbTag));
                ins.FieldValuePairs.Add(ti.ParentDbTag, S.Parameter(record.ParentDbTag));
                ins.FieldValuePairs.Add(ti.CentralDbTag, S.Parameter(record.CentralDbTag));
                ins.FieldValuePairs.Add(ti.EncryptedComm, S.Parameter(record.EncryptedComm));
                ins.FieldValuePairs.Add(ti.DefaultMakeReturn, S.Parameter(record.DefaultMakeReturn, true));
                ins.FieldValuePairs.Add(ti.AdminLogin, S.Parameter(record.AdminLogin));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Inserts are produced lazily, so ids are written into the records only as the
                // consumer pulls each one. If enumeration stops early, the remaining records keep
                // 0 even though their values were reserved.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies a row field by field into a new data object. String fields share the row's
        /// references, and EncryptedComm is copied without a cast because both sides already use
        /// the enum.
        /// </summary>
        public static TravelCurrentRecordData ToRecordData(this TravelCurrentRow row)
        {
            return new TravelCurrentRecordData
            {
                TravelcurrentId = row.TravelcurrentId,
                Systemlevel = row.Systemlevel,
                CurrentId = row.CurrentId,
                CentralId = row.CentralId,
                AreaId = row.AreaId,
                CentralGeneratedtime = row.CentralGeneratedtime,
                CurrentGeneratedtime = row.CurrentGeneratedtime,
                LastRecordtime = row.LastRecordtime,
                LastRecordnumber = row.LastRecordnumber,
                FirstRecordnumber = row.FirstRecordnumber,
                LastPlaybacktime = row.LastPlaybacktime,
                LastPlaybacknumber = row.LastPlaybacknumber,
                Databasetype = row.Databasetype,
                DbTag = row.DbTag,
                ParentDbTag = row.ParentDbTag,
                CentralDbTag = row.CentralDbTag,
                EncryptedComm = row.EncryptedComm,
                DefaultMakeReturn = row.DefaultMakeReturn,
                AdminLogin = row.AdminLogin,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Synchronous read that requests all columns and maps each record through FromRecord. Like
        /// the async form, it is lazy until enumerated.
        /// </summary>
        public static IEnumerable<TravelCurrentRecordData> FromSelect(this TargetedSelect<TravelCurrentTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }

    }
}
