/*
 * Moves Traveller table rows between three shapes: a reader-backed TargetedDataRecord, a
 * TravellerRow and the flat TravellerRecordData, and builds Insert statements from the last.
 * FromSelectAsync runs a select over every column of the table and maps each record through
 * FromRecord. ToInsertAsync and ToInsertsAsync take primary keys from Sequence for records whose
 * TravellerId is 0 and write them back onto the record objects before adding one parameter per
 * column. ToRecordData copies a TravellerRow field by field and assigns no key.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Messaging;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.FeatureToggles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Rows
{
    #region Row Handling and Extensions
    /// <summary>
    /// Data transfer object that handles individual records from the Traveller table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TravellerRecordData
    {
		/// <summary>Primary key of the record.</summary>
		public int TravellerId;
		/// <summary>System field.</summary>
		public short Systemlevel;
		/// <summary>Foreign key to the Travel table.</summary>
		public int TravelId;
		/// <summary>Foreign key to the area.</summary>
		public int AreaId;
		/// <summary>Time that the DBTag was generated.</summary>
		public DateTime Generatedtime    = DateTime.MinValue;
		/// <summary>Time at which the latest record was generated.</summary>
		public DateTime LastRecordtime   = DateTime.MinValue;
		/// <summary>Number of the latest record.</summary>
		public int LastRecordnumber      = 0;
		/// <summary>Time at which the latest playback was done.</summary>
		public DateTime LastPlaybacktime  = DateTime.MinValue;
		/// <summary>Number of the latest playback.</summary>
		public int LastPlaybacknumber    = 0;
		/// <summary>Database type.</summary>
		public short Databasetype         = 0;
		/// <summary>Method of encrypting the communication.</summary>
		public TravelEncryptionChild EncryptedComm  = TravelEncryptionChild.None;
		/// <summary>Used to protect the database, default with DBMake.</summary>
		public string DbTag               = string.Empty;
		/// <summary>Default value for DBMake when creating return DB's.</summary>
		public short DefaultMakeReturn    = 0;
		/// <summary>
		/// Registered and Updated stay at DateTime.MinValue unless the caller sets them or
		/// FromRecord reads them from the database.
		/// </summary>
		public DateTime Registered        = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated            = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount          = 0;
        public TravellerRecordData() { }
    }

    /// <summary>
    /// Extension methods delivering hard coded database interaction for the Traveller table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class TravellerRecordDataExtensions
    {
        /// <summary>
        /// Reads each column and unboxes it with a direct cast, so a stored value of another type,
        /// such as a database NULL, makes the cast throw instead of falling back to the field's
        /// default.
        /// </summary>
        public static TravellerRecordData FromRecord(this TargetedDataRecord<TravellerTableInfo> record)
        {
            // The column keys come from the table info carried by the record itself, not from
            // TablesInfo, and index the record's reader.
            TravellerTableInfo ti = record.Table;
            return new TravellerRecordData
            {
				TravellerId = (int)record.Reader[ti.TravellerId],
				Systemlevel = (short)record.Reader[ti.Systemlevel],
				TravelId = (int)record.Reader[ti.TravelId],
				AreaId = (int)record.Reader[ti.AreaId],
				Generatedtime = (DateTime)record.Reader[ti.Generatedtime],
				LastRecordtime = (DateTime)record.Reader[ti.LastRecordtime],
				LastRecordnumber = (int)record.Reader[ti.LastRecordnumber],
				LastPlaybacktime = (DateTime)record.Reader[ti.LastPlaybacktime],
				LastPlaybacknumber = (int)record.Reader[ti.LastPlaybacknumber],
				Databasetype = (short)record.Reader[ti.Databasetype],
				EncryptedComm = (TravelEncryptionChild)((short)record.Reader[ti.EncryptedComm]),
				DbTag = (string)record.Reader[ti.DbTag],
				DefaultMakeReturn = (short)record.Reader[ti.DefaultMakeReturn],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
        }

        /// <summary>
        /// Mutates the record it is given: after the call, TravellerId holds the key that the
        /// Insert uses.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this TravellerRecordData record, CancellationToken cancellationToken = default)
        {
            // The table info is fetched fresh here because a TravellerRecordData carries no table
            // of its own.
            var ti = TablesInfo.GetTravellerTableInfo();
            var ins = S.NewInsert();
            // A TravellerId of 0 means no key yet, so one value is drawn from Sequence; any other
            // value, negative ones included, is kept as given.
            record.TravellerId = record.TravellerId != 0 ? record.TravellerId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.TravellerId, S.Parameter(record.TravellerId));
			ins.FieldValuePairs.Add(ti.Systemlevel, S.Parameter(record.Systemlevel, true));
			ins.FieldValuePairs.Add(ti.TravelId, S.Parameter(record.TravelId));
			ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
			ins.FieldValuePairs.Add(ti.Generatedtime, S.Parameter(record.Generatedtime));
			ins.FieldValuePairs.Add(ti.LastRecordtime, S.Parameter(record.LastRecordtime));
			ins.FieldValuePairs.Add(ti.LastRecordnumber, S.Parameter(record.LastRecordnumber));
			ins.FieldValuePairs.Add(ti.LastPlaybacktime, S.Parameter(record.LastPlaybacktime));
			ins.FieldValuePairs.Add(ti.LastPlaybacknumber, S.Parameter(record.LastPlaybacknumber));
			ins.FieldValuePairs.Add(ti.Databasetype, S.Parameter(record.Databasetype, true));
			// Unlike the other fields, the enum is cast to object before it is handed to
			// Parameter.
			ins.FieldValuePairs.Add(ti.EncryptedComm, S.Parameter((object)record.EncryptedComm));
			ins.FieldValuePairs.Add(ti.DbTag, S.Parameter(record.DbTag));
			ins.FieldValuePairs.Add(ti.DefaultMakeReturn, S.Parameter(record.DefaultMakeReturn, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// The source is enumerated twice, once to count and once to build, so it must yield the
        /// same records both times; a sequence that changes between passes would leave the reserved
        /// keys short or unused.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TravellerRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTravellerTableInfo();
            // Only records without a key are counted, so one Sequence call can reserve a key for
            // each of them.
            var count = records.Count(r => r.TravellerId == 0);
            // When every record already has a key, Sequence is not called and nextId is never
            // read.
            int nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach (var record in records)
            {
                // The Sequence result is used as the first key of a block of count values. For
                // example, ids 0, 57, 0 with a result of 100 become 100, 57 and 101.
                record.TravellerId = record.TravellerId != 0 ? record.TravellerId : nextId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.TravellerId, S.Parameter(record.TravellerId));
                ins.FieldValuePairs.Add(ti.Systemlevel, S.Parameter(record.Systemlevel, true));
                ins.FieldValuePairs.Add(ti.TravelId, S.Parameter(record.TravelId));
                ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
                ins.FieldValuePairs.Add(ti.Generatedtime, S.Parameter(record.Generatedtime));
                ins.FieldValuePairs.Add(ti.LastRecordtime, S.Parameter(record.LastRecordtime));
                ins.FieldValuePairs.Add(ti.LastRecordnumber, S.Parameter(record.LastRecordnumber));
                ins.FieldValuePairs.Add(ti.LastPlaybacktime, S.Parameter(record.LastPlaybacktime));
                ins.FieldValuePairs.Add(ti.LastPlaybacknumber, S.Parameter(record.LastPlaybacknumber));
                ins.FieldValuePairs.Add(ti.Databasetype, S.Parameter(record.Databasetype, true));
                ins.FieldValuePairs.Add(ti.EncryptedComm, S.Parameter((object)record.EncryptedComm));
                ins.FieldValuePairs.Add(ti.DbTag, S.Parameter(record.DbTag));
                ins.FieldValuePairs.Add(ti.DefaultMakeReturn, S.Parameter(record.DefaultMakeReturn, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Inserts are yielded one at a time, so a record's key is written back only when
                // the consumer reaches it; stopping early leaves later records at 0 while their
                // reserved keys go unused.
                yield return ins;
            }
        }

        /// <summary>
        /// Only copies fields: a TravellerId of 0 stays 0 until ToInsertAsync or ToInsertsAsync
        /// assigns a key.
        /// </summary>
        public static TravellerRecordData ToRecordData(this TravellerRow row)
        {
            return new TravellerRecordData
            {
				TravellerId = row.TravellerId,
				Systemlevel = row.Systemlevel,
				TravelId = row.TravelId,
				AreaId = row.AreaId,
				Generatedtime = row.Generatedtime,
				LastRecordtime = row.LastRecordtime,
				LastRecordnumber = row.LastRecordnumber,
				LastPlaybacktime = row.LastPlaybacktime,
				LastPlaybacknumber = row.LastPlaybacknumber,
				Databasetype = row.Databasetype,
				EncryptedComm = row.EncryptedComm,
				DbTag = row.DbTag,
				DefaultMakeReturn = row.DefaultMakeReturn,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
            };
        }

		/// <summary>
		/// The generator attribute produces a synchronous counterpart of this method from its body,
		/// so any change here also changes that version.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TravellerRecordData> FromSelectAsync(this TargetedSelect<TravellerTableInfo> select, CancellationToken cancellationToken = default)
        {
			// Selecting select.Table.All puts in the reader every column that FromRecord indexes;
			// the query runs only when the result is enumerated.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }
    }
    #endregion
}
