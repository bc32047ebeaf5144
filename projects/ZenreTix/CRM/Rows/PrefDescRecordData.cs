namespace ZenreTix.CRM.Rows;

using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

/// <summary>
/// Record data for the PrefDesc table.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrefDescRecordData
{
	/// <summary>
	/// PrefDescId.
	/// </summary>
	public int PrefDescId;

	/// <summary>
	/// Prefsection.
	/// </summary>
	public string Prefsection = string.Empty;

	/// <summary>
	/// Prefkey.
	/// </summary>
	public string Prefkey = string.Empty;

	/// <summary>
	/// Name.
	/// </summary>
	public string Name = string.Empty;

	/// <summary>
	/// ValueType.
	/// </summary>
	public PrefDescValueType ValueType;

	/// <summary>
	/// MaxLevel.
	/// </summary>
	public PreferenceLevel MaxLevel;

	/// <summary>
	/// SysMaxLevel.
	/// </summary>
	public PreferenceLevel SysMaxLevel;

	/// <summary>
	/// AccessFlags.
	/// </summary>
	public PrefDescAccessFlags AccessFlags;

	/// <summary>
	/// MaxValue.
	/// </summary>
	public int MaxValue;

	/// <summary>
	/// MinValue.
	/// </summary>
	public int MinValue;

	/// <summary>
	/// Registered.
	/// </summary>
	public System.DateTime Registered = System.DateTime.MinValue;

	/// <summary>
	/// RegisteredAssociateId.
	/// </summary>
	public int RegisteredAssociateId;

	/// <summary>
	/// Updated.
	/// </summary>
	public System.DateTime Updated = System.DateTime.MinValue;

	/// <summary>
	/// UpdatedAssociateId.
	/// </summary>
	public int UpdatedAssociateId;

	/// <summary>
	/// UpdatedCount.
	/// </summary>
	public short UpdatedCount;

	/// <summary>
	/// Description.
	/// </summary>
	public string Description = string.Empty;

	/// <summary>
	/// IsBuiltin.
	/// </summary>
	public short IsBuiltin;

	/// <summary>
	/// RequiredLicense.
	/// </summary>
	public string RequiredLicense = string.Empty;

	/// <summary>
	/// Rank.
	/// </summary>
	public int Rank;

	/// <summary>
	/// SubGroup.
	/// </summary>
	public string SubGroup = string.Empty;

	/// <summary>
	/// MinLevel.
	/// </summary>
	public int MinLevel;


}

/// <summary>
/// Extension methods for PrefDescRecordData.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class PrefDescRecordDataExtensions
{
	/// <summary>
	/// Extracts data from records.
	/// </summary>
	/// <param name="select">The targeted select.</param>
	/// <param name="cancellationToken">The cancellation token.</param>
	/// <returns>An asynchronous stream of PrefDescRecordData.</returns>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<PrefDescRecordData> FromSelectAsync(this TargetedSelect<PrefDescTableInfo> select, CancellationToken cancellationToken = default)
		=> select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));

	/// <summary>
	/// Fills the fields of the record with data from the database record.
	/// </summary>
	/// <param name="record">The database record.</param>
	/// <returns>The filled PrefDescRecordData.</returns>
	public static PrefDescRecordData FromRecord(this TargetedDataRecord<PrefDescTableInfo> record)
	{
		// Every column is read by direct cast, so the reader must return the exact CLR type for
		// each one; a database null or a widened type makes the cast throw rather than fall back
		// to the field's default.
		var ti = record.Table;

		// Enum columns are first unboxed as short and then converted, because the stored value is
		// a short and a boxed short cannot be unboxed straight to the enum type.
		return new PrefDescRecordData
		{
			PrefDescId = (int)record.Reader[ti.PrefDescId],
			Prefsection = (string)record.Reader[ti.Prefsection],
			Prefkey = (string)record.Reader[ti.Prefkey],
			Name = (string)record.Reader[ti.Name],
			ValueType = (PrefDescValueType)(short)record.Reader[ti.ValueType],
			MaxLevel = (PreferenceLevel)(short)record.Reader[ti.MaxLevel],
			SysMaxLevel = (PreferenceLevel)(short)record.Reader[ti.SysMaxLevel],
			AccessFlags = (PrefDescAccessFlags)(short)record.Reader[ti.AccessFlags],
			MaxValue = (int)record.Reader[ti.MaxValue],
			MinValue = (int)record.Reader[ti.MinValue],
			Registered = (System.DateTime)record.Reader[ti.Registered],
			RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
			Updated = (System.DateTime)record.Reader[ti.Updated],
			UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			Description = (string)record.Reader[ti.Description],
			IsBuiltin = (short)record.Reader[ti.IsBuiltin],
			RequiredLicense = (string)record.Reader[ti.RequiredLicense],
			Rank = (int)record.Reader[ti.Rank],
			SubGroup = (string)record.Reader[ti.SubGroup],
			MinLevel = (int)record.Reader[ti.MinLevel],
		};
	}

	/// <summary>
	/// Creates an insert statement to insert the record.
	/// </summary>
	/// <param name="record">The record to insert.</param>
	/// <param name="cancellationToken">The cancellation token.</param>
	/// <returns>The insert Statement.</returns>
	public static async Task<Insert> ToInsertAsync(this PrefDescRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetPrefDescTableInfo();

		var ins = S.NewInsert();
		// A PrefDescId of 0 means the record has no key yet, so one id is drawn from the sequence
		// and written back into the caller's record before the statement is built. Any nonzero id,
		// including a negative one, is kept as given.
		record.PrefDescId = record.PrefDescId is 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.PrefDescId;

		// The id parameter is taken after the assignment above, so the statement always carries
		// the id now stored in the record.
		ins.FieldValuePairs.Add(ti.PrefDescId, S.Parameter(record.PrefDescId));
		ins.FieldValuePairs.Add(ti.Prefsection, S.Parameter(record.Prefsection));
		ins.FieldValuePairs.Add(ti.Prefkey, S.Parameter(record.Prefkey));
		ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
		ins.FieldValuePairs.Add(ti.ValueType, S.Parameter(record.ValueType));
		ins.FieldValuePairs.Add(ti.MaxLevel, S.Parameter(record.MaxLevel));
		ins.FieldValuePairs.Add(ti.SysMaxLevel, S.Parameter(record.SysMaxLevel));
		ins.FieldValuePairs.Add(ti.AccessFlags, S.Parameter(record.AccessFlags));
		ins.FieldValuePairs.Add(ti.MaxValue, S.Parameter(record.MaxValue));
		ins.FieldValuePairs.Add(ti.MinValue, S.Parameter(record.MinValue));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		// UpdatedCount and IsBuiltin are the only fields passed with the extra true argument, here
		// and in ToInsertsAsync; keep the two methods' field lists in step when columns change.
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
		ins.FieldValuePairs.Add(ti.IsBuiltin, S.Parameter(record.IsBuiltin, true));
		ins.FieldValuePairs.Add(ti.RequiredLicense, S.Parameter(record.RequiredLicense));
		ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
		ins.FieldValuePairs.Add(ti.SubGroup, S.Parameter(record.SubGroup));
		ins.FieldValuePairs.Add(ti.MinLevel, S.Parameter(record.MinLevel));

		return ins;
	}

	/// <summary>
	/// Creates insert statements to insert the records and assigns new primary keys to records that don't have one yet.
	/// </summary>
	/// <param name="records">The records to insert.</param>
	/// <param name="cancellationToken">The cancellation token.</param>
	/// <returns>Insert statements.</returns>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PrefDescRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetPrefDescTableInfo();

		// Count enumerates the sequence once and the loop below enumerates it again, so records
		// must yield the same items both times or the reserved block of ids will not match the
		// rows that get them. The count covers only records whose id is 0; records that already
		// carry an id are inserted with it unchanged.
		var recordsWithoutId = records.Count(r => r.PrefDescId == 0);
		// One sequence call reserves a contiguous block for all id-less records, for example three
		// records without an id and a returned value of 500 give them 500, 501 and 502. When every
		// record already has an id, the sequence is never touched and nextId stays 0 unused.
		var nextId = recordsWithoutId > 0
			? await Sequence.GetNextAsync(ti, recordsWithoutId, cancellationToken)
			: 0;

		foreach (var record in records)
		{
			// Zero is the only value treated as "no id yet". The record object itself is changed,
			// so after enumeration the caller's records hold the ids that were inserted; running
			// the method again on the same records will not draw new ids.
			if (record.PrefDescId == 0)
				record.PrefDescId = nextId++;

			// Each record gets its own insert statement, and statements are produced lazily, so no
			// id is assigned to a later record until the consumer asks for its statement, while
			// the block of ids was already reserved up front.
			var ins = S.NewInsert();

			ins.FieldValuePairs.Add(ti.PrefDescId, S.Parameter(record.PrefDescId));
			ins.FieldValuePairs.Add(ti.Prefsection, S.Parameter(record.Prefsection));
			ins.FieldValuePairs.Add(ti.Prefkey, S.Parameter(record.Prefkey));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.ValueType, S.Parameter(record.ValueType));
			ins.FieldValuePairs.Add(ti.MaxLevel, S.Parameter(record.MaxLevel));
			ins.FieldValuePairs.Add(ti.SysMaxLevel, S.Parameter(record.SysMaxLevel));
			ins.FieldValuePairs.Add(ti.AccessFlags, S.Parameter(record.AccessFlags));
			ins.FieldValuePairs.Add(ti.MaxValue, S.Parameter(record.MaxValue));
			ins.FieldValuePairs.Add(ti.MinValue, S.Parameter(record.MinValue));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
			ins.FieldValuePairs.Add(ti.IsBuiltin, S.Parameter(record.IsBuiltin, true));
			ins.FieldValuePairs.Add(ti.RequiredLicense, S.Parameter(record.RequiredLicense));
			ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
			ins.FieldValuePairs.Add(ti.SubGroup, S.Parameter(record.SubGroup));
			ins.FieldValuePairs.Add(ti.MinLevel, S.Parameter(record.MinLevel));

			yield return ins;
		}
	}

	/// <summary>
	/// Converts a test data row to a record data object.
	/// </summary>
	/// <param name="row">The row to convert.</param>
	/// <returns>The record data object.</returns>
	public static PrefDescRecordData ToRecordData(this PrefDescRow row)
	{
		// Copies every field one to one from the test row, keeping the row's id, so a test row
		// with id 0 will still receive a new id when turned into an insert.
		return new PrefDescRecordData
		{
			PrefDescId = row.PrefDescId,
			Prefsection = row.Prefsection,
			Prefkey = row.Prefkey,
			Name = row.Name,
			ValueType = row.ValueType,
			MaxLevel = row.MaxLevel,
			SysMaxLevel = row.SysMaxLevel,
			AccessFlags = row.AccessFlags,
			MaxValue = row.MaxValue,
			MinValue = row.MinValue,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
			Description = row.Description,
			IsBuiltin = row.IsBuiltin,
			RequiredLicense = row.RequiredLicense,
			Rank = row.Rank,
			SubGroup = row.SubGroup,
			MinLevel = row.MinLevel,
		};
	}
}
