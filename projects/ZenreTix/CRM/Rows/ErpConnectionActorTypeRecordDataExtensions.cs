/*
 * Maps rows of the ErpConnectionActorType table between database reads, the plain record class
 * below and SQL Insert commands. FromSelectAsync streams reader records through FromRecord.
 * ToInsertAsync and ToInsertsAsync build parameterized inserts and give a sequence id to any
 * record whose id is 0, writing that id back into the record. Callers therefore see the assigned
 * ids afterwards. ToRecordData copies a row object into a fresh record.
 */
#pragma warning disable
#pragma warning disable 8618

using ZenreTix.CRM.Serialize;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Diagnostics.CodeContracts;
using ZenreTix.CRM.TableInfos;
using ZenreTix.CRM.Policies;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Record data for database table ErpConnectionActorType
/// </summary>
[ExcludeFromCodeCoverage]
public class ErpConnectionActorTypeRecordData
{
	/// <summary>
	/// A value of 0 means no id has been assigned yet; the insert methods replace it with a
	/// sequence value.
	/// </summary>
	public int ErpConnectionActorTypeId;
	public int ErpConnectionId;
	public ErpActorType ActorTypeErp;
	public CrmActorType ActorTypeCrm;
	/// <summary>
	/// Registered and Updated stay at DateTime.MinValue until they are set or read from the
	/// database.
	/// </summary>
	public DateTime Registered = DateTime.MinValue;
	public DateTime Updated = DateTime.MinValue;
	public short IsActive;
	public short UpdatedCount;
	public int RegisteredAssociateId;
	public int UpdatedAssociateId;
}

/// <summary>
/// Extensions for ErpConnectionActorTypeRecordData.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class ErpConnectionActorTypeRecordDataExtensions
{
	/// <summary>
	/// Turns select into records. Both select and records are lazy-loaded. Throws if reading a record fails.
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<ErpConnectionActorTypeRecordData> FromSelectAsync(this
		 TargetedSelect<ErpConnectionActorTypeTableInfo> select, CancellationToken cancellationToken = default)
	{
		// Requests every column (select.Table.All) so FromRecord can index any field; each record
		// is converted only as the sequence is enumerated.
		return select.RecordsAsync(cancellationToken, select.Table.All)
			.Select(record => record.FromRecord());
	}

	/// <summary>
	/// Get a data record object for this row.
	/// </summary>
	public static ErpConnectionActorTypeRecordData FromRecord(this
		 TargetedDataRecord<ErpConnectionActorTypeTableInfo> record)
	{
		var t = record.Table;
		// Each cast unboxes the reader value, so a column holding another type or a database null
		// makes the cast throw. The enum columns are unboxed as short first and then converted to
		// the enum.
		return new ErpConnectionActorTypeRecordData()
		{
			ErpConnectionActorTypeId = (int)record.Reader[t.ErpConnectionActorTypeId],
			ErpConnectionId = (int)record.Reader[t.ErpConnectionId],
			ActorTypeErp = (ErpActorType)(short)record.Reader[t.ActorTypeErp],
			ActorTypeCrm = (CrmActorType)(short)record.Reader[t.ActorTypeCrm],
			IsActive = (short)record.Reader[t.IsActive],
			Registered = (DateTime)record.Reader[t.Registered],
			RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[t.Updated],
			UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[t.UpdatedCount],
		};
	}

	/// <summary>
	/// Returns an sql Insert command for this whole ErpConnectionActorType record.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this ErpConnectionActorTypeRecordData record,
		 CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetErpConnectionActorTypeTableInfo();
		var ins = S.NewInsert();

		// A nonzero id is kept, and 0 is replaced by the next sequence value, which is stored on
		// the record before the parameters are built.
		record.ErpConnectionActorTypeId =
			record.ErpConnectionActorTypeId != 0
			? record.ErpConnectionActorTypeId
			: await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.ErpConnectionActorTypeId, S.Parameter(record.ErpConnectionActorTypeId));
		ins.FieldValuePairs.Add(ti.ErpConnectionId, S.Parameter(record.ErpConnectionId));
		ins.FieldValuePairs.Add(ti.ActorTypeErp, S.Parameter(record.ActorTypeErp));
		ins.FieldValuePairs.Add(ti.ActorTypeCrm, S.Parameter(record.ActorTypeCrm));
		ins.FieldValuePairs.Add(ti.IsActive, S.Parameter(record.IsActive, true));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		return ins;
	}

	/// <summary>
	/// Returns an sql Insert command for each of these ErpConnectionActorType records.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ErpConnectionActorTypeRecordData> records,
		 [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetErpConnectionActorTypeTableInfo();
		var ins = default(Insert);

		// Counts the records still needing ids so that one sequence call can cover all of them;
		// records is enumerated here and again by the loop.
		var numNeeded = records.Count(r => r.ErpConnectionActorTypeId == 0);
		// When every record already has an id, no sequence call is made and nextSeq stays unused.
		var nextSeq = numNeeded > 0 ? await Sequence.GetNextAsync(ti, numNeeded, cancellationToken) : 0;

		foreach (var record in records)
		{
			// nextSeq is used as the first of numNeeded values and advanced once per use. For
			// example, ids 0, 7, 0 with a block starting at 50 become 50, 7, 51.
			record.ErpConnectionActorTypeId =
				record.ErpConnectionActorTypeId != 0
				? record.ErpConnectionActorTypeId
				: nextSeq++;
			// A fresh Insert is built per record and yielded at once, so ids and inserts are
			// produced only as far as the consumer enumerates.
			ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.ErpConnectionActorTypeId, S.Parameter(record.ErpConnectionActorTypeId));
			ins.FieldValuePairs.Add(ti.ErpConnectionId, S.Parameter(record.ErpConnectionId));
			ins.FieldValuePairs.Add(ti.ActorTypeErp, S.Parameter(record.ActorTypeErp));
			ins.FieldValuePairs.Add(ti.ActorTypeCrm, S.Parameter(record.ActorTypeCrm));
			ins.FieldValuePairs.Add(ti.IsActive, S.Parameter(record.IsActive, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			yield return ins;
		}
	}

	/// <summary>
	/// Convert row to new record data.
	/// </summary>
	public static ErpConnectionActorTypeRecordData ToRecordData(this ErpConnectionActorTypeRow row)
	{
		// A field-by-field copy; unlike the insert methods it assigns no id.
		return new ErpConnectionActorTypeRecordData()
		{
			ErpConnectionActorTypeId = row.ErpConnectionActorTypeId,
			ErpConnectionId = row.ErpConnectionId,
			ActorTypeErp = row.ActorTypeErp,
			ActorTypeCrm = row.ActorTypeCrm,
			IsActive = row.IsActive,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
		};
	}
}
