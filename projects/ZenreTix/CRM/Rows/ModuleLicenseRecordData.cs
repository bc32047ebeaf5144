/*
 * Holds one module license table row as a plain set of public fields and converts it to and from
 * the data layer. FromSelectAsync streams every column of a targeted select through FromRecord,
 * which casts each reader value into a field, and ToRecordData copies the same fields from a
 * ModuleLicenseRow. ToInsertAsync and ToInsertsAsync go the other way, building one insert per
 * record with every column as a parameter. Both insert builders treat an id of zero as unassigned.
 * They take a new id from the table's sequence and write it back into the record they were given,
 * so the caller sees the id afterwards.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.License;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Field names match the table-info columns one for one. Strings start empty and dates start at
    /// DateTime.MinValue, so a record built without setting them has no null strings.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ModuleLicenseRecordData
	{
		/// <summary>
		/// Zero means no id yet, and both insert builders replace it with a sequence value.
		/// </summary>
		public int ModuleLicenseId;
		public string ModuleName = string.Empty;
		public string ModuleDescription = string.Empty;
		public string ModuleVersion = string.Empty;
		public string Tooltip = string.Empty;
		/// <summary>
		/// Stored in a short column; FromRecord reads it as a short before converting it to the
		/// enum.
		/// </summary>
		public LicenseType LicenseType;
		public uint LicenseNumber;
		public uint AllowedAssocsMask;
		public uint ExtraFlags;
		public string ExtraInfo = string.Empty;
		public string EncryptedCheck = string.Empty;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public int ModuleOwnerId;
		public int SortOrder;
		public string Signature = string.Empty;
		public short Unrestricted;
		public short Hidden;
		public string PrerequisiteModule = string.Empty;
	}

    [ExcludeFromCodeCoverage]
	public static partial class ModuleLicenseRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the source generator emit a synchronous twin of this method, which is
        /// why the class is partial. FromRecord reads every column, so the select asks for
        /// select.Table.All.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ModuleLicenseRecordData> FromSelectAsync(this TargetedSelect<ModuleLicenseTableInfo> select, CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => FromRecord(record));
        }

        /// <summary>
        /// Each value is unboxed or cast directly, so the stored value must already have the
        /// field's exact type, and a value of any other type throws InvalidCastException during the
        /// cast.
        /// </summary>
        public static ModuleLicenseRecordData FromRecord(this TargetedDataRecord<ModuleLicenseTableInfo> record)
        {
			var t = record.Table;

			// LicenseType goes through short first because unboxing needs the column's boxed type,
			// and the enum conversion follows from that.
			var recordData = new ModuleLicenseRecordData
			{
			    ModuleLicenseId = (int)record.Reader[t.ModuleLicenseId],
			    ModuleName = (string)record.Reader[t.ModuleName],
			    ModuleDescription = (string)record.Reader[t.ModuleDescription],
			    ModuleVersion = (string)record.Reader[t.ModuleVersion],
			    Tooltip = (string)record.Reader[t.Tooltip],
			    LicenseType = (LicenseType)(short)record.Reader[t.LicenseType],
			    LicenseNumber = (uint)record.Reader[t.LicenseNumber],
			    AllowedAssocsMask = (uint)record.Reader[t.AllowedAssocsMask],
			    ExtraFlags = (uint)record.Reader[t.ExtraFlags],
			    ExtraInfo = (string)record.Reader[t.ExtraInfo],
			    EncryptedCheck = (string)record.Reader[t.EncryptedCheck],
			    Registered = (DateTime)record.Reader[t.Registered],
			    RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
			    Updated = (DateTime)record.Reader[t.Updated],
			    UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
			    UpdatedCount = (short)record.Reader[t.UpdatedCount],
			    ModuleOwnerId = (int)record.Reader[t.ModuleOwnerId],
			    SortOrder = (int)record.Reader[t.SortOrder],
			    Signature = (string)record.Reader[t.Signature],
			    Unrestricted = (short)record.Reader[t.Unrestricted],
			    Hidden = (short)record.Reader[t.Hidden],
			    PrerequisiteModule = (string)record.Reader[t.PrerequisiteModule],
		    };

			return recordData;
        }

		/// <summary>
		/// Mutates record: a zero ModuleLicenseId is replaced by the next sequence value before any
		/// parameter is built, so the insert and the caller's object carry the same id. A non-zero
		/// id is kept as given.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this ModuleLicenseRecordData record, CancellationToken cancellationToken = default)
        {
			var ti = TablesInfo.GetModuleLicenseTableInfo();
			var ins = S.NewInsert();
	        // This must run before the id parameter is added, or the insert would store zero.
	        record.ModuleLicenseId = record.ModuleLicenseId == 0
	            ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ModuleLicenseId;
			ins.FieldValuePairs.Add(ti.ModuleLicenseId, S.Parameter(record.ModuleLicenseId));
			ins.FieldValuePairs.Add(ti.ModuleName, S.Parameter(record.ModuleName));
			ins.FieldValuePairs.Add(ti.ModuleDescription, S.Parameter(record.ModuleDescription));
			ins.FieldValuePairs.Add(ti.ModuleVersion, S.Parameter(record.ModuleVersion));
			ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
			ins.FieldValuePairs.Add(ti.LicenseType, S.Parameter(record.LicenseType));
			ins.FieldValuePairs.Add(ti.LicenseNumber, S.Parameter(record.LicenseNumber));
			ins.FieldValuePairs.Add(ti.AllowedAssocsMask, S.Parameter(record.AllowedAssocsMask));
			ins.FieldValuePairs.Add(ti.ExtraFlags, S.Parameter(record.ExtraFlags));
			ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
			ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			// UpdatedCount, Unrestricted and Hidden, the short-valued columns, are the only ones
			// passed with the extra true argument, here and in ToInsertsAsync.
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			ins.FieldValuePairs.Add(ti.ModuleOwnerId, S.Parameter(record.ModuleOwnerId));
			ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
			ins.FieldValuePairs.Add(ti.Signature, S.Parameter(record.Signature));
			ins.FieldValuePairs.Add(ti.Unrestricted, S.Parameter(record.Unrestricted, true));
			ins.FieldValuePairs.Add(ti.Hidden, S.Parameter(record.Hidden, true));
			ins.FieldValuePairs.Add(ti.PrerequisiteModule, S.Parameter(record.PrerequisiteModule));
			return ins;
        }

        /// <summary>
        /// Reserves all needed ids in a single sequence call instead of one per record. The method
        /// is an iterator, so nothing runs until the result is enumerated. records is enumerated
        /// twice, once to count and once to build, so it must yield the same objects both times, or
        /// the assigned ids land on objects the caller never sees.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<ModuleLicenseRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
        	var ti = TablesInfo.GetModuleLicenseTableInfo();
        	// Example: ids 0, 7, 0 give idCount 2; if the sequence returns 100, the loop assigns
        	// 100 and 101 and leaves 7 alone.
        	var idCount = records.Count(r => r.ModuleLicenseId == 0);
        	// The returned value is used as the first of idCount consecutive ids. With no zero ids
        	// the sequence is not called and nextId is never read.
        	var nextId = idCount > 0 ? await Sequence.GetNextAsync(ti, idCount, cancellationToken) : 0;
			
        	foreach (var record in records)
			{
				// nextId++ hands out the current value and then advances, so ids follow the order
				// in which records are enumerated.
				record.ModuleLicenseId = record.ModuleLicenseId == 0 ? nextId++ : record.ModuleLicenseId;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.ModuleLicenseId, S.Parameter(record.ModuleLicenseId));
				ins.FieldValuePairs.Add(ti.ModuleName, S.Parameter(record.ModuleName));
				ins.FieldValuePairs.Add(ti.ModuleDescription, S.Parameter(record.ModuleDescription));
				ins.FieldValuePairs.Add(ti.ModuleVersion, S.Parameter(record.ModuleVersion));
				ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
				ins.FieldValuePairs.Add(ti.LicenseType, S.Parameter(record.LicenseType));
				ins.FieldValuePairs.Add(ti.LicenseNumber, S.Parameter(record.LicenseNumber));
				ins.FieldValuePairs.Add(ti.AllowedAssocsMask, S.Parameter(record.AllowedAssocsMask));
				ins.FieldValuePairs.Add(ti.ExtraFlags, S.Parameter(record.ExtraFlags));
				ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
				ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				ins.FieldValuePairs.Add(ti.ModuleOwnerId, S.Parameter(record.ModuleOwnerId));
				ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
				ins.FieldValuePairs.Add(ti.Signature, S.Parameter(record.Signature));
				ins.FieldValuePairs.Add(ti.Unrestricted, S.Parameter(record.Unrestricted, true));
				ins.FieldValuePairs.Add(ti.Hidden, S.Parameter(record.Hidden, true));
				ins.FieldValuePairs.Add(ti.PrerequisiteModule, S.Parameter(record.PrerequisiteModule));
				// Because each insert is yielded as it is built, ids are written back only for
				// records the consumer has reached.
				yield return ins;
			}
        }

        /// <summary>
        /// Copies every field one to one, so the result shares the row's string instances, and no
        /// database access happens.
        /// </summary>
        public static ModuleLicenseRecordData ToRecordData(this ModuleLicenseRow row)
        {
            var recordData = new ModuleLicenseRecordData
            {
                ModuleLicenseId = row.ModuleLicenseId,
                ModuleName = row.ModuleName,
                ModuleDescription = row.ModuleDescription,
                ModuleVersion = row.ModuleVersion,
                Tooltip = row.Tooltip,
                LicenseType = row.LicenseType,
                LicenseNumber = row.LicenseNumber,
                AllowedAssocsMask = row.AllowedAssocsMask,
                ExtraFlags = row.ExtraFlags,
                ExtraInfo = row.ExtraInfo,
                EncryptedCheck = row.EncryptedCheck,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                ModuleOwnerId = row.ModuleOwnerId,
                SortOrder = row.SortOrder,
                Signature = row.Signature,
                Unrestricted = row.Unrestricted,
                Hidden = row.Hidden,
                PrerequisiteModule = row.PrerequisiteModule,
            };
		    return recordData;
        }
    }
}
