/*
 * Maps the ModuleOwner table to a plain data object and back. FromSelectAsync streams the records
 * of a targeted select through FromRecord, which casts each reader column into a field of
 * ModuleOwnerRecordData. ToInsertAsync and ToInsertsAsync turn data objects into Insert statements
 * with one parameter per column. When a record's ModuleOwnerId is zero, they take a new value from
 * the table's sequence and write it back into the record, so the caller keeps the id that was
 * inserted. ToRecordData copies a ModuleOwnerRow into the same plain shape.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A field-only holder with non-null defaults: strings start empty, dates start at
    /// DateTime.MinValue and numbers start at zero. SignedPublicKey is the one field that starts as
    /// null.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ModuleOwnerRecordData
    {
        /// <summary>
        /// Zero is the value the insert methods treat as "no id yet" and replace with a sequence
        /// value, so a real stored id must never be zero.
        /// </summary>
        public int ModuleOwnerId;
        public string OwnerName = string.Empty;
        public string OwnerDescription = string.Empty;
        public string LicenseUrl = string.Empty;
        public string LicenseVersion = string.Empty;
        public System.IO.Stream SignedPublicKey = null;
        public string Signature = string.Empty;
        public int DeploymentType = 0;
        public string ProductType = string.Empty;
        public string ProductTypeDescription = string.Empty;
        public uint ExtraFlags = 0;
        public string ExtraInfo = string.Empty;
        public DateTime Expiration = DateTime.MinValue;
        public DateTime GraceTo = DateTime.MinValue;
        public DateTime MaintenanceTo = DateTime.MinValue;
        public DateTime NextCheckDate = DateTime.MinValue;
        public DateTime AdminWarningDate = DateTime.MinValue;
        public string EncryptedCheck = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId = 0;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId = 0;
        /// <summary>
        /// Unlike every other column, the insert methods pass true as a second argument to
        /// S.Parameter for this one. Both insert methods do this, so keep them in step when
        /// editing.
        /// </summary>
        public short UpdatedCount = 0;
    }

    [ExcludeFromCodeCoverage]
    public static partial class ModuleOwnerRecordDataExtensions
    {
        /// <summary>
        /// The Zomp attribute asks the sync method generator to emit a synchronous counterpart of
        /// this method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ModuleOwnerRecordData> FromSelectAsync(this TargetedSelect<ModuleOwnerTableInfo> select, CancellationToken cancellationToken = default)
        {
            // The select is asked for select.Table.All, which are the columns FromRecord reads by
            // field. The projection is lazy, so no row is read until the result is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        public static ModuleOwnerRecordData FromRecord(this TargetedDataRecord<ModuleOwnerTableInfo> record)
        {
            // Each column is located through the record's own table info rather than by position.
            var ti = record.Table;
            // Every cast below is an unboxing or reference cast on an object value. A column
            // holding DBNull, or a different CLR type, throws InvalidCastException. For example, a
            // boxed long read as (int) for ModuleOwnerId, or a boxed int read as (uint) for
            // ExtraFlags, both throw.
            return new ModuleOwnerRecordData
            {
                ModuleOwnerId = (int)record.Reader[ti.ModuleOwnerId],
                OwnerName = (string)record.Reader[ti.OwnerName],
                OwnerDescription = (string)record.Reader[ti.OwnerDescription],
                LicenseUrl = (string)record.Reader[ti.LicenseUrl],
                LicenseVersion = (string)record.Reader[ti.LicenseVersion],
                SignedPublicKey = (System.IO.Stream)record.Reader[ti.SignedPublicKey],
                Signature = (string)record.Reader[ti.Signature],
                DeploymentType = (int)record.Reader[ti.DeploymentType],
                ProductType = (string)record.Reader[ti.ProductType],
                ProductTypeDescription = (string)record.Reader[ti.ProductTypeDescription],
                ExtraFlags = (uint)record.Reader[ti.ExtraFlags],
                ExtraInfo = (string)record.Reader[ti.ExtraInfo],
                Expiration = (DateTime)record.Reader[ti.Expiration],
                GraceTo = (DateTime)record.Reader[ti.GraceTo],
                MaintenanceTo = (DateTime)record.Reader[ti.MaintenanceTo],
                NextCheckDate = (DateTime)record.Reader[ti.NextCheckDate],
                AdminWarningDate = (DateTime)record.Reader[ti.AdminWarningDate],
                EncryptedCheck = (string)record.Reader[ti.EncryptedCheck],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
        }

        /// <summary>
        /// Builds one Insert covering every column of the data object. Note that it changes
        /// record.ModuleOwnerId as a side effect.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this ModuleOwnerRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetModuleOwnerTableInfo();
            Insert ins = S.NewInsert();
            // An id of 0 triggers one sequence call, and the value it returns, for example 41, is
            // stored back into the record before it becomes the parameter. A non-zero id such as 7
            // is kept as given and no sequence call is made.
            record.ModuleOwnerId = record.ModuleOwnerId != 0 ? record.ModuleOwnerId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ModuleOwnerId, S.Parameter(record.ModuleOwnerId));
            ins.FieldValuePairs.Add(ti.OwnerName, S.Parameter(record.OwnerName));
            ins.FieldValuePairs.Add(ti.OwnerDescription, S.Parameter(record.OwnerDescription));
            ins.FieldValuePairs.Add(ti.LicenseUrl, S.Parameter(record.LicenseUrl));
            ins.FieldValuePairs.Add(ti.LicenseVersion, S.Parameter(record.LicenseVersion));
            ins.FieldValuePairs.Add(ti.SignedPublicKey, S.Parameter(record.SignedPublicKey));
            ins.FieldValuePairs.Add(ti.Signature, S.Parameter(record.Signature));
            ins.FieldValuePairs.Add(ti.DeploymentType, S.Parameter(record.DeploymentType));
            ins.FieldValuePairs.Add(ti.ProductType, S.Parameter(record.ProductType));
            ins.FieldValuePairs.Add(ti.ProductTypeDescription, S.Parameter(record.ProductTypeDescription));
            ins.FieldValuePairs.Add(ti.ExtraFlags, S.Parameter(record.ExtraFlags));
            ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
            ins.FieldValuePairs.Add(ti.Expiration, S.Parameter(record.Expiration));
            ins.FieldValuePairs.Add(ti.GraceTo, S.Parameter(record.GraceTo));
            ins.FieldValuePairs.Add(ti.MaintenanceTo, S.Parameter(record.MaintenanceTo));
            ins.FieldValuePairs.Add(ti.NextCheckDate, S.Parameter(record.NextCheckDate));
            ins.FieldValuePairs.Add(ti.AdminWarningDate, S.Parameter(record.AdminWarningDate));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Bulk form of ToInsertAsync. Instead of one sequence call per record, it makes at most
        /// one sequence request for the whole batch. EnumeratorCancellation lets a token passed
        /// through WithCancellation reach this method's body.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ModuleOwnerRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetModuleOwnerTableInfo();
            // The records are enumerated here and again in the loop below. Both passes must yield
            // the same items, or the reserved count will not match the records that are given ids.
            int howManyNeedId = records.Count(r => r.ModuleOwnerId == 0);
            // The returned value is used as the first of a run of consecutive ids. For example,
            // with ids 0, 7, 0 the count is 2, and if the sequence returns 100, the first record
            // gets 100, the third gets 101 and the second keeps 7. When no record needs an id, the
            // sequence is not called and the 0 below is never used.
            int nextSequenceValue = howManyNeedId > 0 ? await Sequence.GetNextAsync(ti, howManyNeedId, cancellationToken) : 0;

            foreach (ModuleOwnerRecordData record in records)
            {
                // The post-increment hands out the current value and then advances it, so each
                // zero-id record takes the next id of the reserved run in enumeration order.
                record.ModuleOwnerId = record.ModuleOwnerId != 0 ? record.ModuleOwnerId : nextSequenceValue++;

                // A fresh Insert is created for each record, so no field-value pairs leak from one
                // statement into the next.
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ModuleOwnerId, S.Parameter(record.ModuleOwnerId));
                ins.FieldValuePairs.Add(ti.OwnerName, S.Parameter(record.OwnerName));
                ins.FieldValuePairs.Add(ti.OwnerDescription, S.Parameter(record.OwnerDescription));
                ins.FieldValuePairs.Add(ti.LicenseUrl, S.Parameter(record.LicenseUrl));
                ins.FieldValuePairs.Add(ti.LicenseVersion, S.Parameter(record.LicenseVersion));
                ins.FieldValuePairs.Add(ti.SignedPublicKey, S.Parameter(record.SignedPublicKey));
                ins.FieldValuePairs.Add(ti.Signature, S.Parameter(record.Signature));
                ins.FieldValuePairs.Add(ti.DeploymentType, S.Parameter(record.DeploymentType));
                ins.FieldValuePairs.Add(ti.ProductType, S.Parameter(record.ProductType));
                ins.FieldValuePairs.Add(ti.ProductTypeDescription, S.Parameter(record.ProductTypeDescription));
                ins.FieldValuePairs.Add(ti.ExtraFlags, S.Parameter(record.ExtraFlags));
                ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
                ins.FieldValuePairs.Add(ti.Expiration, S.Parameter(record.Expiration));
                ins.FieldValuePairs.Add(ti.GraceTo, S.Parameter(record.GraceTo));
                ins.FieldValuePairs.Add(ti.MaintenanceTo, S.Parameter(record.MaintenanceTo));
                ins.FieldValuePairs.Add(ti.NextCheckDate, S.Parameter(record.NextCheckDate));
                ins.FieldValuePairs.Add(ti.AdminWarningDate, S.Parameter(record.AdminWarningDate));
                ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Because this is an async iterator, the sequence request, the id write-back and
                // the statement building all run only as the caller pulls items. A consumer that
                // stops early leaves the later records without ids.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies each field of the row into a new data object by plain assignment, which gives a
        /// form that ToInsertAsync or ToInsertsAsync can take.
        /// </summary>
        public static ModuleOwnerRecordData ToRecordData(this ModuleOwnerRow row)
        {
            return new ModuleOwnerRecordData
            {
                ModuleOwnerId = row.ModuleOwnerId,
                OwnerName = row.OwnerName,
                OwnerDescription = row.OwnerDescription,
                LicenseUrl = row.LicenseUrl,
                LicenseVersion = row.LicenseVersion,
                SignedPublicKey = row.SignedPublicKey,
                Signature = row.Signature,
                DeploymentType = row.DeploymentType,
                ProductType = row.ProductType,
                ProductTypeDescription = row.ProductTypeDescription,
                ExtraFlags = row.ExtraFlags,
                ExtraInfo = row.ExtraInfo,
                Expiration = row.Expiration,
                GraceTo = row.GraceTo,
                MaintenanceTo = row.MaintenanceTo,
                NextCheckDate = row.NextCheckDate,
                AdminWarningDate = row.AdminWarningDate,
                EncryptedCheck = row.EncryptedCheck,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}
