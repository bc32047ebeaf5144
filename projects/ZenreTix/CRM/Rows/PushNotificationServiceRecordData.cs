/*
 * Holds one row of push notification service data as plain public fields and provides extension
 * methods that move that data between database reads, row objects and Insert statements. Reading
 * goes through FromSelect or FromSelectAsync, which request all table columns and map each record
 * through FromRecord. Writing goes through ToInsertAsync or ToInsertsAsync, which build one Insert
 * per record with every column as a parameter. Both insert builders first replace a zero
 * PushNotificationServiceId with a value from the table's sequence and write it back into the
 * record, so the caller sees the assigned ID. ToRecordData copies an existing row object field by
 * field.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Class used to exchange information about database records.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PushNotificationServiceRecordData
    {
        /// <summary>
        /// Zero means no ID has been assigned yet; the insert builders treat zero as "take the next
        /// sequence value" and keep any non-zero value unchanged.
        /// </summary>
        public int PushNotificationServiceId;
        public int AssociateId;
        public String DeviceIdentifier = String.Empty;
        public String DeviceDisplayName = String.Empty;
        /// <summary>
        /// The database column holds a short, and FromRecord converts it to this enum through a
        /// short cast.
        /// </summary>
        public NotificationPlatform DevicePlatform;
        public String PNSHandle = String.Empty;
        public String Tags = String.Empty;
        /// <summary>
        /// DateTime.MinValue is the default for this field and the other date fields, so a fresh
        /// record inserts that value unless the caller sets one.
        /// </summary>
        public DateTime PNSHandleUpdateDate = DateTime.MinValue;
        public DateTime LastNotificationDate = DateTime.MinValue;
        public int TotalNotificationCount;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public String Language = String.Empty;
        public String PocketVersion = String.Empty;
        public String OSVersion = String.Empty;
        public int TimeZoneId;
    }

    [ExcludeFromCodeCoverage]
    public static class PushNotificationServiceRecordDataExtensions
    {
        /// <summary>
        /// The select asks for select.Table.All so that every column FromRecord indexes is present
        /// in the reader. The stream is lazy: nothing is read until it is enumerated, and the token
        /// is passed on to RecordsAsync.
        /// </summary>
        public static IAsyncEnumerable<PushNotificationServiceRecordData> FromSelectAsync(this TargetedSelect<PushNotificationServiceTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
                                                                                                                                 
            => select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());

        /// <summary>
        /// Get an Insert statement with the data from <paramref name="record"/>.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this PushNotificationServiceRecordData record, System.Threading.CancellationToken cancellationToken = default) {
            PushNotificationServiceTableInfo ti = TablesInfo.GetPushNotificationServiceTableInfo();
            Insert insert = S.NewInsert();
            // A record whose ID is 0 gets a single value from the sequence, and that value is
            // stored back into the record before it is used as a parameter. A record that already
            // has ID 42 is inserted with 42 and does not touch the sequence.
            record.PushNotificationServiceId = record.PushNotificationServiceId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.PushNotificationServiceId;
            insert.FieldValuePairs.Add(ti.PushNotificationServiceId, S.Parameter(record.PushNotificationServiceId));
            insert.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            insert.FieldValuePairs.Add(ti.DeviceIdentifier, S.Parameter(record.DeviceIdentifier));
            insert.FieldValuePairs.Add(ti.DeviceDisplayName, S.Parameter(record.DeviceDisplayName));
            insert.FieldValuePairs.Add(ti.DevicePlatform, S.Parameter(record.DevicePlatform));
            insert.FieldValuePairs.Add(ti.PNSHandle, S.Parameter(record.PNSHandle));
            insert.FieldValuePairs.Add(ti.Tags, S.Parameter(record.Tags));
            insert.FieldValuePairs.Add(ti.PNSHandleUpdateDate, S.Parameter(record.PNSHandleUpdateDate));
            insert.FieldValuePairs.Add(ti.LastNotificationDate, S.Parameter(record.LastNotificationDate));
            insert.FieldValuePairs.Add(ti.TotalNotificationCount, S.Parameter(record.TotalNotificationCount));
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount is the only column passed with a second argument to S.Parameter; the
            // insert builder below does the same, so keep the two in step.
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            insert.FieldValuePairs.Add(ti.Language, S.Parameter(record.Language));
            insert.FieldValuePairs.Add(ti.PocketVersion, S.Parameter(record.PocketVersion));
            insert.FieldValuePairs.Add(ti.OSVersion, S.Parameter(record.OSVersion));
            insert.FieldValuePairs.Add(ti.TimeZoneId, S.Parameter(record.TimeZoneId));
            return insert;
        }

        /// <summary>
        /// Builds inserts for many records but calls the sequence at most once, reserving a block
        /// for every record whose ID is 0. Because this is an async iterator, the count and the
        /// sequence call happen on the first MoveNextAsync, not when the method is called. The
        /// records are enumerated twice, once to count and once to build, so the source must yield
        /// the same objects both times.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PushNotificationServiceRecordData> records,
                                                                    [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
                                                                                        
        {
            PushNotificationServiceTableInfo ti = TablesInfo.GetPushNotificationServiceTableInfo();

            // First check if we need to get a range of IDs
            int needIds = records.Count(r => r.PushNotificationServiceId == 0);
            // With no zero IDs the sequence is not called, and nextId stays 0 and is never used.
            int nextId = needIds > 0
                       ? await Sequence.GetNextAsync(ti, needIds, cancellationToken)
                       : 0;

            // Now return the inserts
            foreach (PushNotificationServiceRecordData record in records)
            {
                // Post-increment hands out the reserved block in order. Example: IDs 0, 7, 0 give
                // needIds = 2; if the sequence returns 100, the records become 100, 7 and 101.
                record.PushNotificationServiceId = record.PushNotificationServiceId == 0 ? nextId++ : record.PushNotificationServiceId;
                Insert insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.PushNotificationServiceId, S.Parameter(record.PushNotificationServiceId));
                insert.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                insert.FieldValuePairs.Add(ti.DeviceIdentifier, S.Parameter(record.DeviceIdentifier));
                insert.FieldValuePairs.Add(ti.DeviceDisplayName, S.Parameter(record.DeviceDisplayName));
                insert.FieldValuePairs.Add(ti.DevicePlatform, S.Parameter(record.DevicePlatform));
                insert.FieldValuePairs.Add(ti.PNSHandle, S.Parameter(record.PNSHandle));
                insert.FieldValuePairs.Add(ti.Tags, S.Parameter(record.Tags));
                insert.FieldValuePairs.Add(ti.PNSHandleUpdateDate, S.Parameter(record.PNSHandleUpdateDate));
                insert.FieldValuePairs.Add(ti.LastNotificationDate, S.Parameter(record.LastNotificationDate));
                insert.FieldValuePairs.Add(ti.TotalNotificationCount, S.Parameter(record.TotalNotificationCount));
                insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                insert.FieldValuePairs.Add(ti.Language, S.Parameter(record.Language));
                insert.FieldValuePairs.Add(ti.PocketVersion, S.Parameter(record.PocketVersion));
                insert.FieldValuePairs.Add(ti.OSVersion, S.Parameter(record.OSVersion));
                insert.FieldValuePairs.Add(ti.TimeZoneId, S.Parameter(record.TimeZoneId));
                yield return insert;
            }
        }

        /// <summary>
        /// Copies every field from the row object into a new record, with no database access and no
        /// ID assignment.
        /// </summary>
        public static PushNotificationServiceRecordData ToRecordData(this PushNotificationServiceRow row)
        {
            return new PushNotificationServiceRecordData
            {
                PushNotificationServiceId = row.PushNotificationServiceId,
                AssociateId = row.AssociateId,
                DeviceIdentifier = row.DeviceIdentifier,
                DeviceDisplayName = row.DeviceDisplayName,
                DevicePlatform = row.DevicePlatform,
                PNSHandle = row.PNSHandle,
                Tags = row.Tags,
                PNSHandleUpdateDate = row.PNSHandleUpdateDate,
                LastNotificationDate = row.LastNotificationDate,
                TotalNotificationCount = row.TotalNotificationCount,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                Language = row.Language,
                PocketVersion = row.PocketVersion,
                OSVersion = row.OSVersion,
                TimeZoneId = row.TimeZoneId,
            };
        }

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync; it selects all columns and maps each record
        /// lazily as the result is enumerated.
        /// </summary>
        public static IEnumerable<PushNotificationServiceRecordData> FromSelect(this TargetedSelect<PushNotificationServiceTableInfo> select)
           => select.Records(select.Table.All).Select(record => record.FromRecord());

        /// <summary>
        /// Each value is unboxed with a direct cast, so the reader's value must be exactly that
        /// type. A DBNull or a differently typed column, such as an int where a short is expected,
        /// throws InvalidCastException.
        /// </summary>
        public static PushNotificationServiceRecordData FromRecord(this TargetedDataRecord<PushNotificationServiceTableInfo> record) {
            PushNotificationServiceTableInfo ti = record.Table;
            return new PushNotificationServiceRecordData {
                    PushNotificationServiceId   = (int)       record.Reader[ti.PushNotificationServiceId],
                    AssociateId                       = (int)       record.Reader[ti.AssociateId],
                    DeviceIdentifier                 = (string)    record.Reader[ti.DeviceIdentifier],
                    DeviceDisplayName                = (string)    record.Reader[ti.DeviceDisplayName],
                    DevicePlatform                = (NotificationPlatform)(short) record.Reader[ti.DevicePlatform],
                    PNSHandle                        = (string)    record.Reader[ti.PNSHandle],
                    Tags                             = (string)    record.Reader[ti.Tags],
                    PNSHandleUpdateDate              = (DateTime)  record.Reader[ti.PNSHandleUpdateDate],
                    LastNotificationDate             = (DateTime)  record.Reader[ti.LastNotificationDate],
                    TotalNotificationCount           = (int)       record.Reader[ti.TotalNotificationCount],
                    Registered                       = (DateTime)  record.Reader[ti.Registered],
                    RegisteredAssociateId            = (int)       record.Reader[ti.RegisteredAssociateId],
                    Updated                          = (DateTime)  record.Reader[ti.Updated],
                    UpdatedAssociateId               = (int)       record.Reader[ti.UpdatedAssociateId],
                    UpdatedCount                     = (short)     record.Reader[ti.UpdatedCount],
                    Language                         = (string)    record.Reader[ti.Language],
                    PocketVersion                    = (string)    record.Reader[ti.PocketVersion],
                    OSVersion                        = (string)    record.Reader[ti.OSVersion],
                    TimeZoneId                       = (int)       record.Reader[ti.TimeZoneId],
                };
        }
    }
}
