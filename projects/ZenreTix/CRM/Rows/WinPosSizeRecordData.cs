/*
 * Carries window position and size rows between the database and code as plain field bags.
 * FromSelectAsync and FromSelect run a select over every column of the table and map each record
 * through FromRecord, while ToRecordData copies a WinPosSizeRow into the same shape. ToInsertAsync
 * and ToInsertsAsync turn records into insert statements. They first draw identifiers from the
 * table's sequence for any record whose WinPosSizeId is zero and write them back into those
 * records, so callers can read the assigned ids after the inserts are built.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Globalization;
using ZenreTix.Security;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Public fields mirror the table's columns one to one; string fields start empty and date
	/// fields start at DateTime.MinValue rather than null.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class WinPosSizeRecordData
	{
		public int WinPosSizeId;
		public int AssocId;
		public string Owner = string.Empty;
		public ShowWindowState State;
		public int ExtraId;
		public int LeftX;
		public int UpperY;
		public int Width;
		public int Height;
		public string ExtraInfo = string.Empty;
		public System.DateTime Registered = System.DateTime.MinValue;
		public int RegisteredAssociateId;
		public System.DateTime Updated = System.DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public static class WinPosSizeRecordDataExtensions
	{
		/// <summary>
		/// Requests every column through Table.All so that FromRecord finds each column it reads;
		/// the mapping is lazy and runs only as the caller iterates.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<WinPosSizeRecordData> FromSelectAsync(this TargetedSelect<WinPosSizeTableInfo> select, CancellationToken cancellationToken = default)
			=> select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

		/// <summary>
		/// Reads each column by its table-info key and casts the value straight to the field type,
		/// so a column holding a value of another type, such as a database null, fails the cast;
		/// State is read as a short and then converted to ShowWindowState.
		/// </summary>
		public static WinPosSizeRecordData FromRecord(this TargetedDataRecord<WinPosSizeTableInfo> record)
		{
			var t = record.Table;

			return new WinPosSizeRecordData()
			{
				WinPosSizeId = (int)record.Reader[t.WinPosSizeId],
				AssocId = (int)record.Reader[t.AssocId],
				Owner = (string)record.Reader[t.Owner],
				State = (ShowWindowState)(short)record.Reader[t.State],
				ExtraId = (int)record.Reader[t.ExtraId],

				LeftX = (int)record.Reader[t.LeftX],
				UpperY = (int)record.Reader[t.UpperY],
				Width = (int)record.Reader[t.Width],
				Height = (int)record.Reader[t.Height],
				ExtraInfo = (string)record.Reader[t.ExtraInfo],

				Registered = (System.DateTime)record.Reader[t.Registered],
				RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[t.Updated],
				UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[t.UpdatedCount]
			};
		}

		public static async Task<Insert> ToInsertAsync(this WinPosSizeRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetWinPosSizeTableInfo();

			var ins = S.NewInsert();
			// A nonzero id is kept as given; zero means unassigned, so one value is taken from the
			// sequence and stored back into the record before it goes into the insert.
			record.WinPosSizeId = record.WinPosSizeId != 0 ? record.WinPosSizeId : await Sequence.GetNextAsync(ti, cancellationToken);

			ins.FieldValuePairs.Add(ti.WinPosSizeId, S.Parameter(record.WinPosSizeId));
			ins.FieldValuePairs.Add(ti.AssocId, S.Parameter(record.AssocId));
			ins.FieldValuePairs.Add(ti.Owner, S.Parameter(record.Owner));
			ins.FieldValuePairs.Add(ti.State, S.Parameter(record.State));
			ins.FieldValuePairs.Add(ti.ExtraId, S.Parameter(record.ExtraId));

			ins.FieldValuePairs.Add(ti.LeftX, S.Parameter(record.LeftX));
			ins.FieldValuePairs.Add(ti.UpperY, S.Parameter(record.UpperY));
			ins.FieldValuePairs.Add(ti.Width, S.Parameter(record.Width));
			ins.FieldValuePairs.Add(ti.Height, S.Parameter(record.Height));
			ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));


			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			return ins;
		}

		/// <summary>
		/// Lazily yields one insert per record, making a single sequence request that covers every
		/// record still lacking an id.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<WinPosSizeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetWinPosSizeTableInfo();
			var nextWinPosSizeIdAdjustment = 0;
			// The records are enumerated here to count the zero ids and again in the loop below,
			// so both passes need to see the same records in the same order for the count to match
			// the ids handed out.
			var countWinPosIdWithNoId = records.Count(r => r.WinPosSizeId == 0);
			// With no zero ids the sequence is not touched and the base stays 0, a value the loop
			// then never uses.
			var nextWinPosSizeIdBase = countWinPosIdWithNoId > 0
				? await Sequence.GetNextAsync(ti, countWinPosIdWithNoId, cancellationToken)
				: 0;

			foreach (var record in records)
			{
				// Zero ids receive consecutive values from the base in enumeration order: with ids
				// 0, 17, 0 and a base of 100, the records end up as 100, 17 and 101.
				record.WinPosSizeId = record.WinPosSizeId == 0 ? nextWinPosSizeIdBase + nextWinPosSizeIdAdjustment++ : record.WinPosSizeId;

				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.WinPosSizeId, S.Parameter(record.WinPosSizeId));
				ins.FieldValuePairs.Add(ti.AssocId, S.Parameter(record.AssocId));
				ins.FieldValuePairs.Add(ti.Owner, S.Parameter(record.Owner));
				ins.FieldValuePairs.Add(ti.State, S.Parameter(record.State));
				ins.FieldValuePairs.Add(ti.ExtraId, S.Parameter(record.ExtraId));

				ins.FieldValuePairs.Add(ti.LeftX, S.Parameter(record.LeftX));
				ins.FieldValuePairs.Add(ti.UpperY, S.Parameter(record.UpperY));
				ins.FieldValuePairs.Add(ti.Width, S.Parameter(record.Width));
				ins.FieldValuePairs.Add(ti.Height, S.Parameter(record.Height));
				ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));


				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

				yield return ins;
			}
		}

		/// <summary>
		/// Copies each column value from the row into a fresh record without touching the database;
		/// the row itself is left unchanged.
		/// </summary>
		public static WinPosSizeRecordData ToRecordData(this WinPosSizeRow row)
			=> new WinPosSizeRecordData()
			{
				WinPosSizeId = row.WinPosSizeId,
				AssocId = row.AssocId,
				Owner = row.Owner,
				State = row.State,
				ExtraId = row.ExtraId,

				LeftX = row.LeftX,
				UpperY = row.UpperY,
				Width = row.Width,
				Height = row.Height,
				ExtraInfo = row.ExtraInfo,

				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
			};

		/// <summary>
		/// Synchronous form of FromSelectAsync, with the same all-columns request and the same
		/// per-record mapping.
		/// </summary>
		public static IEnumerable<WinPosSizeRecordData> FromSelect(this TargetedSelect<WinPosSizeTableInfo> select)
			=> select
				.Records(select.Table.All)
			.Select(record => record.FromRecord());
	}
}
