/*
 * Maps dashboard tile definitions between database reader records, the plain
 * DashboardTileDefinitionRecordData holder, DashboardTileDefinitionRow objects and Insert
 * statements. FromSelectAsync streams the rows of a targeted select through FromRecord, and
 * ToRecordData copies a row object into a holder. ToInsertAsync and ToInsertsAsync build one
 * Insert per holder, filling a zero DashboardTileDefinitionId from Sequence and writing that id
 * back into the holder. All four mappings list the same columns in the same order, so adding a
 * column means changing the class and every method here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class DashboardTileDefinitionRecordData
{
	/// <summary>
	/// Zero means no id has been assigned yet: both insert builders replace a zero with a sequence
	/// value and keep any other value as given.
	/// </summary>
	public int DashboardTileDefinitionId;
	public string Name = string.Empty;
	public string Description = string.Empty;
	public int DefaultWidth;
	public int DefaultHeight;
	/// <summary>
	/// This and the other enum fields are read from the reader as short and cast to the enum, so
	/// the column value must come back boxed as a short.
	/// </summary>
	public DashTileType TileType;
	public DashTileEntityType EntityType;
	public DateTime Registered = DateTime.MinValue;
	public int RegisteredAssociateId;
	public DateTime Updated = DateTime.MinValue;
	public int UpdatedAssociateId;
	public short UpdatedCount;
	public int SelectionId ;
	public DashTileCurrencyMode CurrencyMode ;
	public string SortBy = string.Empty;
	public DashTileMeasure Measure ;
	public string MeasureField = string.Empty;
	public int SecondarySelectionId ;
	public string LayoutConfig = string.Empty;
	public string EntityName = string.Empty;
	public string MeasureByField = string.Empty;
	public string CurrencyCode = string.Empty;
	public DashTileUsage Usage;
}

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class DashboardTileDefinitionRecordDataExtensions
{
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<DashboardTileDefinitionRecordData> FromSelectAsync(this TargetedSelect<DashboardTileDefinitionTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
	{
		// Asks the reader for every column of the table, because FromRecord indexes each of them;
		// records are converted one by one as the caller enumerates, not up front.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(delegate(TargetedDataRecord<DashboardTileDefinitionTableInfo> record)
		{
			return record.FromRecord();
		});
	}

	/// <summary>
	/// Each cast unboxes the reader value, so it must be exactly the target type: a DBNull or an
	/// integer of a different width throws InvalidCastException instead of converting.
	/// </summary>
	public static DashboardTileDefinitionRecordData FromRecord(this TargetedDataRecord<DashboardTileDefinitionTableInfo> record)
	{
		DashboardTileDefinitionTableInfo table = record.Table;
		return new DashboardTileDefinitionRecordData
		{
			DashboardTileDefinitionId = ((int)record.Reader[table.DashboardTileDefinitionId]),
			Name = ((string)record.Reader[table.Name]),
			Description = ((string)record.Reader[table.Description]),
			DefaultWidth = ((int)record.Reader[table.DefaultWidth]),
			DefaultHeight = ((int)record.Reader[table.DefaultHeight]),
			TileType = (DashTileType)(short)record.Reader[table.TileType],
			EntityType = (DashTileEntityType)(short)record.Reader[table.EntityType],
			Registered = ((DateTime)record.Reader[table.Registered]),
			RegisteredAssociateId = ((int)record.Reader[table.RegisteredAssociateId]),
			Updated = ((DateTime)record.Reader[table.Updated]),
			UpdatedAssociateId = ((int)record.Reader[table.UpdatedAssociateId]),
			UpdatedCount = ((short)record.Reader[table.UpdatedCount]),
			SelectionId = ((int)record.Reader[table.SelectionId]),
			CurrencyMode = (DashTileCurrencyMode)(short)record.Reader[table.CurrencyMode],
			SortBy = ((string)record.Reader[table.SortBy]),
			Measure = (DashTileMeasure)(short)record.Reader[table.Measure],
			MeasureField = ((string)record.Reader[table.MeasureField]),
			SecondarySelectionId = ((int)record.Reader[table.SecondarySelectionId]),
			LayoutConfig = ((string)record.Reader[table.LayoutConfig]),
			EntityName = ((string)record.Reader[table.EntityName]),
			MeasureByField = ((string)record.Reader[table.MeasureByField]),
			CurrencyCode = ((string)record.Reader[table.CurrencyCode]),
			Usage = (DashTileUsage)(short)record.Reader[table.Usage]
		};
	}

	public static async Task<Insert> ToInsertAsync(this DashboardTileDefinitionRecordData record, CancellationToken cancellationToken = default(CancellationToken))
	{
		// Table info supplies both the column objects for the Insert and the sequence to draw new
		// ids from.
		DashboardTileDefinitionTableInfo ti = TablesInfo.GetDashboardTileDefinitionTableInfo();
		Insert ins = S.NewInsert();
		// Writes the id back into the caller's object, so after the await the caller can read the
		// key that will be inserted; for example, a record with id 0 whose sequence call returns
		// 57 leaves with id 57 and inserts 57.
		record.DashboardTileDefinitionId = ((record.DashboardTileDefinitionId != 0) ? record.DashboardTileDefinitionId : (await Sequence.GetNextAsync(ti, cancellationToken)));
		ins.FieldValuePairs.Add(ti.DashboardTileDefinitionId, S.Parameter(record.DashboardTileDefinitionId));
		ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
		ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
		ins.FieldValuePairs.Add(ti.DefaultWidth, S.Parameter(record.DefaultWidth));
		ins.FieldValuePairs.Add(ti.DefaultHeight, S.Parameter(record.DefaultHeight));
		ins.FieldValuePairs.Add(ti.TileType, S.Parameter((object)record.TileType));
		ins.FieldValuePairs.Add(ti.EntityType, S.Parameter((object)record.EntityType));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		ins.FieldValuePairs.Add(ti.SelectionId, S.Parameter(record.SelectionId));
		ins.FieldValuePairs.Add(ti.CurrencyMode, S.Parameter((object)record.CurrencyMode));
		ins.FieldValuePairs.Add(ti.SortBy, S.Parameter(record.SortBy));
		ins.FieldValuePairs.Add(ti.Measure, S.Parameter((object)record.Measure));
		ins.FieldValuePairs.Add(ti.MeasureField, S.Parameter(record.MeasureField));
		ins.FieldValuePairs.Add(ti.SecondarySelectionId, S.Parameter(record.SecondarySelectionId));
		ins.FieldValuePairs.Add(ti.LayoutConfig, S.Parameter(record.LayoutConfig));
		ins.FieldValuePairs.Add(ti.EntityName, S.Parameter(record.EntityName));
		ins.FieldValuePairs.Add(ti.MeasureByField, S.Parameter(record.MeasureByField));
		ins.FieldValuePairs.Add(ti.CurrencyCode, S.Parameter(record.CurrencyCode));
		ins.FieldValuePairs.Add(ti.Usage, S.Parameter((object)record.Usage));
		return ins;
	}

	/// <summary>
	/// Records are enumerated twice, once by Count and once by the loop, so the sequence passed in
	/// must yield the same items both times.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DashboardTileDefinitionRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
	{
		DashboardTileDefinitionTableInfo ti = TablesInfo.GetDashboardTileDefinitionTableInfo();
		// Counts only the records that still need an id, so a single sequence call can reserve all
		// of them at once instead of one call per record.
		int needed = records.Count((DashboardTileDefinitionRecordData r) => r.DashboardTileDefinitionId == 0);
		// No sequence call is made when every record already has an id; nextId then stays 0 and is
		// never used, because the loop only reads it for records whose id is zero.
		int nextId = ((needed > 0) ? (await Sequence.GetNextAsync(ti, needed, cancellationToken)) : 0);
		// Enumerated by hand with try/finally so the enumerator is disposed even if the consumer
		// stops early or an exception escapes a yield.
		IEnumerator<DashboardTileDefinitionRecordData> enumerator = records.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				DashboardTileDefinitionRecordData record = enumerator.Current;
				// Post-increment hands out consecutive values from nextId: for ids 0, 12, 0 and a
				// sequence result of 40, the records get 40, keep 12, and get 41. Ids are written
				// only as the consumer pulls each Insert, so records after an early stop keep id
				// 0.
				record.DashboardTileDefinitionId = ((record.DashboardTileDefinitionId != 0) ? record.DashboardTileDefinitionId : nextId++);
				Insert ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.DashboardTileDefinitionId, S.Parameter(record.DashboardTileDefinitionId));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
				ins.FieldValuePairs.Add(ti.DefaultWidth, S.Parameter(record.DefaultWidth));
				ins.FieldValuePairs.Add(ti.DefaultHeight, S.Parameter(record.DefaultHeight));
				ins.FieldValuePairs.Add(ti.TileType, S.Parameter((object)record.TileType));
				ins.FieldValuePairs.Add(ti.EntityType, S.Parameter((object)record.EntityType));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				ins.FieldValuePairs.Add(ti.SelectionId, S.Parameter(record.SelectionId));
				ins.FieldValuePairs.Add(ti.CurrencyMode, S.Parameter((object)record.CurrencyMode));
				ins.FieldValuePairs.Add(ti.SortBy, S.Parameter(record.SortBy));
				ins.FieldValuePairs.Add(ti.Measure, S.Parameter((object)record.Measure));
				ins.FieldValuePairs.Add(ti.MeasureField, S.Parameter(record.MeasureField));
				ins.FieldValuePairs.Add(ti.SecondarySelectionId, S.Parameter(record.SecondarySelectionId));
				ins.FieldValuePairs.Add(ti.LayoutConfig, S.Parameter(record.LayoutConfig));
				ins.FieldValuePairs.Add(ti.EntityName, S.Parameter(record.EntityName));
				ins.FieldValuePairs.Add(ti.MeasureByField, S.Parameter(record.MeasureByField));
				ins.FieldValuePairs.Add(ti.CurrencyCode, S.Parameter(record.CurrencyCode));
				ins.FieldValuePairs.Add(ti.Usage, S.Parameter((object)record.Usage));
				// Each Insert is yielded as soon as it is built, letting the caller execute or
				// batch it before the next record is touched.
				yield return ins;
			}
		}
		finally
		{
			if (enumerator != null)
			{
				enumerator.Dispose();
			}
		}
	}

	/// <summary>
	/// Plain field-by-field copy with no id assignment or sequence call; a row with id 0 yields a
	/// holder with id 0, which the insert builders would then fill.
	/// </summary>
	public static DashboardTileDefinitionRecordData ToRecordData(this DashboardTileDefinitionRow row)
	{
		return new DashboardTileDefinitionRecordData
		{
			DashboardTileDefinitionId = row.DashboardTileDefinitionId,
			Name = row.Name,
			Description = row.Description,
			DefaultWidth = row.DefaultWidth,
			DefaultHeight = row.DefaultHeight,
			TileType = row.TileType,
			EntityType = row.EntityType,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
			SelectionId = row.SelectionId,
			CurrencyMode = row.CurrencyMode,
			SortBy = row.SortBy,
			Measure = row.Measure,
			MeasureField = row.MeasureField,
			SecondarySelectionId = row.SecondarySelectionId,
			LayoutConfig = row.LayoutConfig,
			EntityName = row.EntityName,
			MeasureByField = row.MeasureByField,
			CurrencyCode = row.CurrencyCode,
			Usage = row.Usage
		};
	}
}
