/*
 * Maps rows of the ErpField table between three shapes: a plain record with one field per column,
 * the reader-backed records a targeted select yields, and Insert statements. Reading goes through
 * FromSelectAsync or FromSelect, which hand each record to FromRecord to unbox one column per
 * field. Writing goes through ToInsertAsync or ToInsertsAsync, which fill an Insert with one
 * parameter per column. Before that, any record whose ErpFieldId is zero is given an id from
 * Sequence, and that id is written back into the record. ToRecordData copies an ErpFieldRow into
 * the same record shape, ready for the insert path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows;

/** @file */
/** @addtogroup Row21
 *  @{
 */

/** @brief A record entity for ZenreTix.CRM.Data.ErpFieldTableInfo.
 *
 * Fields in database table `ErpField`.
 * See also  {@link ZenreTix.CRM.Data.ErpFieldTableInfo } 
 */
[ExcludeFromCodeCoverage]
public class ErpFieldRecordData
{
	/// <summary>
	/// The insert methods read zero here as "no id yet" and replace it with a value from Sequence,
	/// so a record cannot be inserted with an id of zero as is.
	/// </summary>
	public int ErpFieldId;   ///< int, not nullable
	public int ErpConnectionActorTypeId;   ///< int, not nullable, 0 (default value)
	public string ErpFieldKey = string.Empty;   ///< nvarchar(57), not nullable
	public string DisplayName = string.Empty;   ///< nvarchar(200), not nullable
	public string DisplayDescription = string.Empty;   ///< nvarchar(1000), not nullable
	/// <summary>
	/// Held as an enum but stored as smallint, so FromRecord unboxes it as short before converting.
	/// </summary>
	public FieldMetadataType FieldType;   ///< smallint, not nullable, zero (default value)
	public string ListName = string.Empty;   ///< nvarchar(43), not nullable
	public string DefaultValue = string.Empty;   ///< nvarchar(500), not nullable
	public int MaxLength;   ///< int, not nullable, 0 (default value)
	public FieldAccess Access;   ///< smallint, not null, 0 (default value)
	/// <summary>
	/// The flag columns are held as short, not bool, and FromRecord unboxes them as short, so the
	/// reader must return boxed short values for them. The insert methods pass each flag with a
	/// second argument of true, which the other columns do not get.
	/// </summary>
	public short HasFirstSyncDefaultValue;   ///< bit, not null, false (default value)
	public string FirstSyncDefaultValue = string.Empty;   ///< nvarchar(500), not nullable
	public short PromptUser;   ///< bit, not null, false (default value)
	public short Mandatory;   ///< bit, not null, false (default value)
	public string CrmFieldKey = string.Empty;   ///< nvarchar(57), not nullable
	public short SyncToCrm;   ///< bit, not null, false (default value)
	public short SyncToErp;   ///< bit, not null, false (default value)
	public short ShowInGui;   ///< bit, not null, false (default value)
	public short ShowInSearch;   ///< bit, not null, false (default value)
	public int Rank;   ///< int, not nullable
	public string ListReference = string.Empty;   ///< nvarchar(43), not nullable
	public short MissingInERP;   ///< bit, not null, false (default value)
	/// <summary>
	/// Registered and Updated start at DateTime.MinValue and the insert methods send whatever value
	/// they hold; nothing in this file sets them.
	/// </summary>
	public DateTime Registered = DateTime.MinValue;   ///< datetime, not nullable
	public int RegisteredAssociateId;   ///< int, not nullable
	public DateTime Updated = DateTime.MinValue;   ///< datetime, not nullable
	public int UpdatedAssociateId;   ///< int, not nullable
	public short UpdatedCount;   ///< smallint, not null, 0 (default value)
}

/** Extention methods for ErpFieldRecordData.
 * See also  {@link ErpFieldRecordData }.
 */
[ExcludeFromCodeCoverage]
public static class ErpFieldRecordDataExtensions
{
	/// <summary>
	/// The source generator builds a synchronous counterpart of this method. Each record that
	/// RecordsAsync yields is mapped through FromRecord as it arrives.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<ErpFieldRecordData> FromSelectAsync(this TargetedSelect<ErpFieldTableInfo> select,
			CancellationToken cancellationToken = default)
	{
		// FromRecord reads every column by name, so selecting fewer than all of them would leave
		// it reading columns the select did not fetch.
		return select.RecordsAsync(cancellationToken, select.Table.All)
				.Select(record => record.FromRecord());
	}

	/// <summary>
	/// Builds a record from the reader's current row, one column per field. Each cast is an exact
	/// unboxing, so a DBNull or a boxed value of a different type throws InvalidCastException. The
	/// table's not-nullable columns are what keep this working.
	/// </summary>
	public static ErpFieldRecordData FromRecord(this TargetedDataRecord<ErpFieldTableInfo> record)
	{
		ErpFieldTableInfo ti = record.Table;
		ErpFieldRecordData rd = new ErpFieldRecordData();
		{
			rd.ErpFieldId = (int)record.Reader[ti.ErpFieldId];
			rd.ErpConnectionActorTypeId = (int)record.Reader[ti.ErpConnectionActorTypeId];
			rd.ErpFieldKey = (string)record.Reader[ti.ErpFieldKey];
			rd.DisplayName = (string)record.Reader[ti.DisplayName];
			rd.DisplayDescription = (string)record.Reader[ti.DisplayDescription];
			// The column is unboxed as short first to match smallint, then converted. A stored 3
			// becomes (FieldMetadataType)3 even when no member has that value; it is not rejected.
			rd.FieldType = (FieldMetadataType)(short)record.Reader[ti.FieldType];
			rd.ListName = (string)record.Reader[ti.ListName];
			rd.DefaultValue = (string)record.Reader[ti.DefaultValue];
			rd.MaxLength = (int)record.Reader[ti.MaxLength];
			rd.Access = (FieldAccess)(short)record.Reader[ti.Access];
			rd.HasFirstSyncDefaultValue = (short)record.Reader[ti.HasFirstSyncDefaultValue];
			rd.FirstSyncDefaultValue = (string)record.Reader[ti.FirstSyncDefaultValue];
			rd.PromptUser = (short)record.Reader[ti.PromptUser];
			rd.Mandatory = (short)record.Reader[ti.Mandatory];
			rd.CrmFieldKey = (string)record.Reader[ti.CrmFieldKey];
			rd.SyncToCrm = (short)record.Reader[ti.SyncToCrm];
			rd.SyncToErp = (short)record.Reader[ti.SyncToErp];
			rd.ShowInGui = (short)record.Reader[ti.ShowInGui];
			rd.ShowInSearch = (short)record.Reader[ti.ShowInSearch];
			rd.Rank = (int)record.Reader[ti.Rank];
			rd.ListReference = (string)record.Reader[ti.ListReference];
			rd.MissingInERP = (short)record.Reader[ti.MissingInERP];
			rd.Registered = (DateTime)record.Reader[ti.Registered];
			rd.RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId];
			rd.Updated = (DateTime)record.Reader[ti.Updated];
			rd.UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId];
			rd.UpdatedCount = (short)record.Reader[ti.UpdatedCount];
		}
		return rd;
	}

	/// <summary>
	/// Builds one Insert for the record but does not run it. The record is changed here: a zero
	/// ErpFieldId is replaced by an awaited Sequence value, so the caller can read the new key
	/// afterwards.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this ErpFieldRecordData record, CancellationToken cancellationToken = default)
	{
		ErpFieldTableInfo ti = TablesInfo.GetErpFieldTableInfo();
		Insert ins = S.NewInsert();
		// For example, an id of 42 is kept and Sequence is not called, while an id of 0 becomes
		// whatever GetNextAsync returns for this table.
		record.ErpFieldId = record.ErpFieldId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ErpFieldId;
		ins.FieldValuePairs.Add(ti.ErpFieldId, S.Parameter(record.ErpFieldId));
		ins.FieldValuePairs.Add(ti.ErpConnectionActorTypeId, S.Parameter(record.ErpConnectionActorTypeId));
		ins.FieldValuePairs.Add(ti.ErpFieldKey, S.Parameter(record.ErpFieldKey));
		ins.FieldValuePairs.Add(ti.DisplayName, S.Parameter(record.DisplayName));
		ins.FieldValuePairs.Add(ti.DisplayDescription, S.Parameter(record.DisplayDescription));
		ins.FieldValuePairs.Add(ti.FieldType, S.Parameter(record.FieldType));
		ins.FieldValuePairs.Add(ti.ListName, S.Parameter(record.ListName));
		ins.FieldValuePairs.Add(ti.DefaultValue, S.Parameter(record.DefaultValue));
		ins.FieldValuePairs.Add(ti.MaxLength, S.Parameter(record.MaxLength));
		ins.FieldValuePairs.Add(ti.Access, S.Parameter(record.Access));
		ins.FieldValuePairs.Add(ti.HasFirstSyncDefaultValue, S.Parameter(record.HasFirstSyncDefaultValue, true));
		ins.FieldValuePairs.Add(ti.FirstSyncDefaultValue, S.Parameter(record.FirstSyncDefaultValue));
		ins.FieldValuePairs.Add(ti.PromptUser, S.Parameter(record.PromptUser, true));
		ins.FieldValuePairs.Add(ti.Mandatory, S.Parameter(record.Mandatory, true));
		ins.FieldValuePairs.Add(ti.CrmFieldKey, S.Parameter(record.CrmFieldKey));
		ins.FieldValuePairs.Add(ti.SyncToCrm, S.Parameter(record.SyncToCrm, true));
		ins.FieldValuePairs.Add(ti.SyncToErp, S.Parameter(record.SyncToErp, true));
		ins.FieldValuePairs.Add(ti.ShowInGui, S.Parameter(record.ShowInGui, true));
		ins.FieldValuePairs.Add(ti.ShowInSearch, S.Parameter(record.ShowInSearch, true));
		ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
		ins.FieldValuePairs.Add(ti.ListReference, S.Parameter(record.ListReference));
		ins.FieldValuePairs.Add(ti.MissingInERP, S.Parameter(record.MissingInERP, true));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		return ins;
	}

	/// <summary>
	/// Batch form that reserves ids in one round trip. It counts the records with ErpFieldId zero,
	/// asks Sequence for that many at once, and treats the returned value as the first of a
	/// consecutive run. For ids 0, 7, 0 the count is 2; if the call returns 100, the records get
	/// 100, 7 and 101. The records are enumerated twice, once by Count and once by foreach, so the
	/// sequence must yield the same items both times.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ErpFieldRecordData> records,
		[System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		ErpFieldTableInfo ti = TablesInfo.GetErpFieldTableInfo();
		int needIds = records.Count(r => r.ErpFieldId == 0);
		// When no record needs an id, Sequence is not called and seq stays at 0 unused.
		int seq = needIds > 0 ? await Sequence.GetNextAsync(ti, needIds, cancellationToken) : 0;
		foreach(ErpFieldRecordData r in records)
		{
			// The id is written into the caller's object. Inserts are yielded one at a time, so if
			// enumeration stops early, the records not yet reached keep zero even though ids were
			// reserved for them.
			if(r.ErpFieldId == 0) r.ErpFieldId = seq++;
			Insert ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.ErpFieldId, S.Parameter(r.ErpFieldId));
			ins.FieldValuePairs.Add(ti.ErpConnectionActorTypeId, S.Parameter(r.ErpConnectionActorTypeId));
			ins.FieldValuePairs.Add(ti.ErpFieldKey, S.Parameter(r.ErpFieldKey));
			ins.FieldValuePairs.Add(ti.DisplayName, S.Parameter(r.DisplayName));
			ins.FieldValuePairs.Add(ti.DisplayDescription, S.Parameter(r.DisplayDescription));
			ins.FieldValuePairs.Add(ti.FieldType, S.Parameter(r.FieldType));
			ins.FieldValuePairs.Add(ti.ListName, S.Parameter(r.ListName));
			ins.FieldValuePairs.Add(ti.DefaultValue, S.Parameter(r.DefaultValue));
			ins.FieldValuePairs.Add(ti.MaxLength, S.Parameter(r.MaxLength));
			ins.FieldValuePairs.Add(ti.Access, S.Parameter(r.Access));
			ins.FieldValuePairs.Add(ti.HasFirstSyncDefaultValue, S.Parameter(r.HasFirstSyncDefaultValue, true));
			ins.FieldValuePairs.Add(ti.FirstSyncDefaultValue, S.Parameter(r.FirstSyncDefaultValue));
			ins.FieldValuePairs.Add(ti.PromptUser, S.Parameter(r.PromptUser, true));
			ins.FieldValuePairs.Add(ti.Mandatory, S.Parameter(r.Mandatory, true));
			ins.FieldValuePairs.Add(ti.CrmFieldKey, S.Parameter(r.CrmFieldKey));
			ins.FieldValuePairs.Add(ti.SyncToCrm, S.Parameter(r.SyncToCrm, true));
			ins.FieldValuePairs.Add(ti.SyncToErp, S.Parameter(r.SyncToErp, true));
			ins.FieldValuePairs.Add(ti.ShowInGui, S.Parameter(r.ShowInGui, true));
			ins.FieldValuePairs.Add(ti.ShowInSearch, S.Parameter(r.ShowInSearch, true));
			ins.FieldValuePairs.Add(ti.Rank, S.Parameter(r.Rank));
			ins.FieldValuePairs.Add(ti.ListReference, S.Parameter(r.ListReference));
			ins.FieldValuePairs.Add(ti.MissingInERP, S.Parameter(r.MissingInERP, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(r.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(r.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(r.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(r.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(r.UpdatedCount, true));
			yield return ins;
		}
	}

	/// <summary>
	/// Copies each ErpFieldRow field across with no conversion, so the result can go straight to
	/// ToInsertAsync. A zero ErpFieldId on the row will be replaced there.
	/// </summary>
	public static ErpFieldRecordData ToRecordData(this ErpFieldRow row)
	{
		ErpFieldRecordData rd = new ErpFieldRecordData();
		{
			rd.ErpFieldId = row.ErpFieldId;
			rd.ErpConnectionActorTypeId = row.ErpConnectionActorTypeId;
			rd.ErpFieldKey = row.ErpFieldKey;
			rd.DisplayName = row.DisplayName;
			rd.DisplayDescription = row.DisplayDescription;
			rd.FieldType = row.FieldType;
			rd.ListName = row.ListName;
			rd.DefaultValue = row.DefaultValue;
			rd.MaxLength = row.MaxLength;
			rd.Access = row.Access;
			rd.HasFirstSyncDefaultValue = row.HasFirstSyncDefaultValue;
			rd.FirstSyncDefaultValue = row.FirstSyncDefaultValue;
			rd.PromptUser = row.PromptUser;
			rd.Mandatory = row.Mandatory;
			rd.CrmFieldKey = row.CrmFieldKey;
			rd.SyncToCrm = row.SyncToCrm;
			rd.SyncToErp = row.SyncToErp;
			rd.ShowInGui = row.ShowInGui;
			rd.ShowInSearch = row.ShowInSearch;
			rd.Rank = row.Rank;
			rd.ListReference = row.ListReference;
			rd.MissingInERP = row.MissingInERP;
			rd.Registered = row.Registered;
			rd.RegisteredAssociateId = row.RegisteredAssociateId;
			rd.Updated = row.Updated;
			rd.UpdatedAssociateId = row.UpdatedAssociateId;
			rd.UpdatedCount = row.UpdatedCount;
		}
		return rd;
	}

	/// <summary>
	/// Synchronous read path. Like FromSelectAsync, it requests all columns and maps each record
	/// through FromRecord.
	/// </summary>
	public static IEnumerable<ErpFieldRecordData> FromSelect(this TargetedSelect<ErpFieldTableInfo> select)
	{
		return select.Records(select.Table.All).Select(record => record.FromRecord());
	}
}

/** @} */// end of Row21 group
