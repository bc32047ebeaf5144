/*
 * Maps SShipment table rows between database readers, SShipmentRecordData objects and SQL insert
 * statements. Reading runs from a select over the table's full column list, through FromRecord, to
 * one record object per row. Writing runs the other way: ToInsertAsync and ToInsertsAsync fill in
 * a missing SShipmentId from the table's sequence, then bind every column as a parameter of a new
 * Insert. ToRecordData copies an SShipmentRow into the same record shape, so rows can reach the
 * insert path too.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

// This is a generated file.
// Do not change it manually.
namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage()]
public static partial class SShipmentRecordDataExtensions
{
	
	/// <summary>
	/// The attribute asks the Zomp sync-method generator for a blocking counterpart of this method,
	/// so both variants must keep the same shape. Rows are streamed lazily: nothing is read until
	/// the caller enumerates, and each row becomes a record through FromRecord. The select is
	/// always asked for select.Table.All, so the reader carries every column that FromRecord
	/// indexes.
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<SShipmentRecordData> FromSelectAsync(
		this TargetedSelect<ZenreTix.CRM.Data.SShipmentTableInfo> select,
		CancellationToken cancellationToken =  default(CancellationToken)
	)
		=> select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
	
	/// <summary>
	/// Builds one record from the current reader row by indexing the reader with each column of the
	/// targeted table. Each value is unboxed with a direct cast, so a NULL column or a provider
	/// type that differs from the cast throws InvalidCastException instead of yielding a default.
	/// </summary>
	public static SShipmentRecordData FromRecord(
		this TargetedDataRecord<ZenreTix.CRM.Data.SShipmentTableInfo> record
	)
	{
		// The table info supplies the column handles used as reader keys, so the reader must come
		// from a select over this same table.
		var t = record.Table;
		// Status and Sorting are unboxed as short first and then converted to their enum types;
		// for example, a stored 2 becomes (ShipmentStatus)2. Flags must arrive as an unsigned
		// 32-bit value.
		return new SShipmentRecordData()
		{
			SShipmentId = (int)record.Reader[t.SShipmentId],
			Description = (string)record.Reader[t.Description],
			MessageId = (int)record.Reader[t.MessageId],
			StartDate = (DateTime)record.Reader[t.StartDate],
			EndDate = (DateTime)record.Reader[t.EndDate],
			FromAddr = (string)record.Reader[t.FromAddr],
			ReplyAddr = (string)record.Reader[t.ReplyAddr],
			EnvelopeFrom = (string)record.Reader[t.EnvelopeFrom],
			SmtpServ = (string)record.Reader[t.SmtpServ],
			SmtpPort = (int)record.Reader[t.SmtpPort],
			SendRate = (int)record.Reader[t.SendRate],
			Status = (ShipmentStatus)(short)record.Reader[t.Status],
			Recipients = (int)record.Reader[t.Recipients],
			ActualRate = (int)record.Reader[t.ActualRate],
			ActualTime = (DateTime)record.Reader[t.ActualTime],
			ActualCount = (int)record.Reader[t.ActualCount],
			CurrentSender = (int)record.Reader[t.CurrentSender],
			TicketOwner = (int)record.Reader[t.TicketOwner],
			TicketCategory = (int)record.Reader[t.TicketCategory],
			Flags = (uint)record.Reader[t.Flags],
			FolderId = (int)record.Reader[t.FolderId],
			Configuration = (int)record.Reader[t.Configuration],
			SelectionId = (int)record.Reader[t.SelectionId],
			ProjectId = (int)record.Reader[t.ProjectId],
			GeneratedDocumentId = (int)record.Reader[t.GeneratedDocumentId],
			Registered = (DateTime)record.Reader[t.Registered],
			RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[t.Updated],
			UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[t.UpdatedCount],
			ActivePane = (int)record.Reader[t.ActivePane],
			Sorting = (RecipientSorting)(short)record.Reader[t.Sorting],
			DeliveredNum = (int)record.Reader[t.DeliveredNum],
			OpenNum = (int)record.Reader[t.OpenNum],
			OpenRate = (double)record.Reader[t.OpenRate],
			ClickNum = (int)record.Reader[t.ClickNum],
			ClickRate = (double)record.Reader[t.ClickRate],
			HardbounceNum = (int)record.Reader[t.HardbounceNum],
			HardbounceRate = (double)record.Reader[t.HardbounceRate],
			SoftbounceNum = (int)record.Reader[t.SoftbounceNum],
			SoftbounceRate = (double)record.Reader[t.SoftbounceRate],
			TotalbounceNum = (int)record.Reader[t.TotalbounceNum],
			TotalbounceRate = (double)record.Reader[t.TotalbounceRate],
			AreStatisticsDirty = (short)record.Reader[t.AreStatisticsDirty],
			SentNum = (int)record.Reader[t.SentNum],
			ShipmenttypeId = (int)record.Reader[t.ShipmenttypeId],
		};
	}
	
	/// <summary>
	/// Produces one Insert covering every column of the table. The method changes its argument:
	/// when SShipmentId is 0, the id drawn from the sequence is written back into the record, so
	/// the caller can read the new key afterwards.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(
		this SShipmentRecordData record,
		CancellationToken cancellationToken =  default(CancellationToken)
	)
	{
		// The same table info supplies the sequence key and every column handle below.
		var ti = TablesInfo.GetSShipmentTableInfo();
		var ins = S.NewInsert();
		// Zero is treated as "no id yet". A nonzero id is kept as it is, and the sequence is not
		// touched, so a caller who supplies an id must make sure it is free.
		record.SShipmentId = record.SShipmentId != 0 ?
			record.SShipmentId :
			await Sequence.GetNextAsync(ti, cancellationToken);
		// Each value goes in as a parameter built by S.Parameter rather than as text inside the
		// SQL.
		ins.FieldValuePairs.Add(
			ti.SShipmentId,
			S.Parameter(record.SShipmentId)
		);
		ins.FieldValuePairs.Add(
			ti.Description,
			S.Parameter(record.Description)
		);
		ins.FieldValuePairs.Add(
			ti.MessageId,
			S.Parameter(record.MessageId)
		);
		ins.FieldValuePairs.Add(
			ti.StartDate,
			S.Parameter(record.StartDate)
		);
		ins.FieldValuePairs.Add(
			ti.EndDate,
			S.Parameter(record.EndDate)
		);
		ins.FieldValuePairs.Add(
			ti.FromAddr,
			S.Parameter(record.FromAddr)
		);
		ins.FieldValuePairs.Add(
			ti.ReplyAddr,
			S.Parameter(record.ReplyAddr)
		);
		ins.FieldValuePairs.Add(
			ti.EnvelopeFrom,
			S.Parameter(record.EnvelopeFrom)
		);
		ins.FieldValuePairs.Add(
			ti.SmtpServ,
			S.Parameter(record.SmtpServ)
		);
		ins.FieldValuePairs.Add(
			ti.SmtpPort,
			S.Parameter(record.SmtpPort)
		);
		ins.FieldValuePairs.Add(
			ti.SendRate,
			S.Parameter(record.SendRate)
		);
		ins.FieldValuePairs.Add(
			ti.Status,
			S.Parameter(record.Status)
		);
		ins.FieldValuePairs.Add(
			ti.Recipients,
			S.Parameter(record.Recipients)
		);
		ins.FieldValuePairs.Add(
			ti.ActualRate,
			S.Parameter(record.ActualRate)
		);
		ins.FieldValuePairs.Add(
			ti.ActualTime,
			S.Parameter(record.ActualTime)
		);
		ins.FieldValuePairs.Add(
			ti.ActualCount,
			S.Parameter(record.ActualCount)
		);
		ins.FieldValuePairs.Add(
			ti.CurrentSender,
			S.Parameter(record.CurrentSender)
		);
		ins.FieldValuePairs.Add(
			ti.TicketOwner,
			S.Parameter(record.TicketOwner)
		);
		ins.FieldValuePairs.Add(
			ti.TicketCategory,
			S.Parameter(record.TicketCategory)
		);
		ins.FieldValuePairs.Add(
			ti.Flags,
			S.Parameter(record.Flags)
		);
		ins.FieldValuePairs.Add(
			ti.FolderId,
			S.Parameter(record.FolderId)
		);
		ins.FieldValuePairs.Add(
			ti.Configuration,
			S.Parameter(record.Configuration)
		);
		ins.FieldValuePairs.Add(
			ti.SelectionId,
			S.Parameter(record.SelectionId)
		);
		ins.FieldValuePairs.Add(
			ti.ProjectId,
			S.Parameter(record.ProjectId)
		);
		ins.FieldValuePairs.Add(
			ti.GeneratedDocumentId,
			S.Parameter(record.GeneratedDocumentId)
		);
		ins.FieldValuePairs.Add(
			ti.Registered,
			S.Parameter(record.Registered)
		);
		ins.FieldValuePairs.Add(
			ti.RegisteredAssociateId,
			S.Parameter(record.RegisteredAssociateId)
		);
		ins.FieldValuePairs.Add(
			ti.Updated,
			S.Parameter(record.Updated)
		);
		ins.FieldValuePairs.Add(
			ti.UpdatedAssociateId,
			S.Parameter(record.UpdatedAssociateId)
		);
		// UpdatedCount and AreStatisticsDirty are the only columns here whose S.Parameter call
		// passes a second argument of true. Keep that argument on both if either column's mapping
		// changes.
		ins.FieldValuePairs.Add(
			ti.UpdatedCount,
			S.Parameter(record.UpdatedCount, true)
		);
		ins.FieldValuePairs.Add(
			ti.ActivePane,
			S.Parameter(record.ActivePane)
		);
		ins.FieldValuePairs.Add(
			ti.Sorting,
			S.Parameter(record.Sorting)
		);
		ins.FieldValuePairs.Add(
			ti.DeliveredNum,
			S.Parameter(record.DeliveredNum)
		);
		ins.FieldValuePairs.Add(
			ti.OpenNum,
			S.Parameter(record.OpenNum)
		);
		ins.FieldValuePairs.Add(
			ti.OpenRate,
			S.Parameter(record.OpenRate)
		);
		ins.FieldValuePairs.Add(
			ti.ClickNum,
			S.Parameter(record.ClickNum)
		);
		ins.FieldValuePairs.Add(
			ti.ClickRate,
			S.Parameter(record.ClickRate)
		);
		ins.FieldValuePairs.Add(
			ti.HardbounceNum,
			S.Parameter(record.HardbounceNum)
		);
		ins.FieldValuePairs.Add(
			ti.HardbounceRate,
			S.Parameter(record.HardbounceRate)
		);
		ins.FieldValuePairs.Add(
			ti.SoftbounceNum,
			S.Parameter(record.SoftbounceNum)
		);
		ins.FieldValuePairs.Add(
			ti.SoftbounceRate,
			S.Parameter(record.SoftbounceRate)
		);
		ins.FieldValuePairs.Add(
			ti.TotalbounceNum,
			S.Parameter(record.TotalbounceNum)
		);
		ins.FieldValuePairs.Add(
			ti.TotalbounceRate,
			S.Parameter(record.TotalbounceRate)
		);
		ins.FieldValuePairs.Add(
			ti.AreStatisticsDirty,
			S.Parameter(record.AreStatisticsDirty, true)
		);
		ins.FieldValuePairs.Add(
			ti.SentNum,
			S.Parameter(record.SentNum)
		);
		ins.FieldValuePairs.Add(
			ti.ShipmenttypeId,
			S.Parameter(record.ShipmenttypeId)
		);
		// The Insert is only built here; running it against the database is the caller's job.
		return ins;
	}
	
	/// <summary>
	/// Batch form of ToInsertAsync. It reserves all missing ids with a single sequence call and
	/// then yields one Insert per record, in input order. Cancellation passed through
	/// WithCancellation reaches cancellationToken because of EnumeratorCancellation.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(
		this IEnumerable<SShipmentRecordData> records,
		[System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken =  default(CancellationToken)
	)
	{
		var ti = TablesInfo.GetSShipmentTableInfo();
		// records is enumerated twice, once here and again in the loop. The source must therefore
		// yield the same objects, in the same number, both times, or the reserved block will not
		// match the records that need ids.
		var missingIdCount = records.Count(r => r.SShipmentId == default);
		// The value returned is treated as the first of missingIdCount consecutive ids. Example:
		// five records, two with id 0, and a returned start of 100; the first id-less record gets
		// 100 and the second gets 101. When no record lacks an id, no sequence call is made and
		// the 0 is never used.
		var nextIdStart = missingIdCount > 0 ?
			await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken) :
			0;
		// The loop body runs only as the caller pulls items. Records after the point where
		// enumeration stops keep SShipmentId at 0, even though their ids were already reserved.
		foreach (var record in records)
		{
			// The post-increment hands out the current value and then moves the counter on, so ids
			// are unique within this batch. Records that already carry an id do not use up a
			// reserved value.
			record.SShipmentId = record.SShipmentId != 0 ?
				record.SShipmentId : nextIdStart++;
			// Each record gets its own Insert. The column list matches ToInsertAsync, so a column
			// added to one method must be added to the other.
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(
				ti.SShipmentId,
				S.Parameter(record.SShipmentId)
			);
			ins.FieldValuePairs.Add(
				ti.Description,
				S.Parameter(record.Description)
			);
			ins.FieldValuePairs.Add(
				ti.MessageId,
				S.Parameter(record.MessageId)
			);
			ins.FieldValuePairs.Add(
				ti.StartDate,
				S.Parameter(record.StartDate)
			);
			ins.FieldValuePairs.Add(
				ti.EndDate,
				S.Parameter(record.EndDate)
			);
			ins.FieldValuePairs.Add(
				ti.FromAddr,
				S.Parameter(record.FromAddr)
			);
			ins.FieldValuePairs.Add(
				ti.ReplyAddr,
				S.Parameter(record.ReplyAddr)
			);
			ins.FieldValuePairs.Add(
				ti.EnvelopeFrom,
				S.Parameter(record.EnvelopeFrom)
			);
			ins.FieldValuePairs.Add(
				ti.SmtpServ,
				S.Parameter(record.SmtpServ)
			);
			ins.FieldValuePairs.Add(
				ti.SmtpPort,
				S.Parameter(record.SmtpPort)
			);
			ins.FieldValuePairs.Add(
				ti.SendRate,
				S.Parameter(record.SendRate)
			);
			ins.FieldValuePairs.Add(
				ti.Status,
				S.Parameter(record.Status)
			);
			ins.FieldValuePairs.Add(
				ti.Recipients,
				S.Parameter(record.Recipients)
			);
			ins.FieldValuePairs.Add(
				ti.ActualRate,
				S.Parameter(record.ActualRate)
			);
			ins.FieldValuePairs.Add(
				ti.ActualTime,
				S.Parameter(record.ActualTime)
			);
			ins.FieldValuePairs.Add(
				ti.ActualCount,
				S.Parameter(record.ActualCount)
			);
			ins.FieldValuePairs.Add(
				ti.CurrentSender,
				S.Parameter(record.CurrentSender)
			);
			ins.FieldValuePairs.Add(
				ti.TicketOwner,
				S.Parameter(record.TicketOwner)
			);
			ins.FieldValuePairs.Add(
				ti.TicketCategory,
				S.Parameter(record.TicketCategory)
			);
			ins.FieldValuePairs.Add(
				ti.Flags,
				S.Parameter(record.Flags)
			);
			ins.FieldValuePairs.Add(
				ti.FolderId,
				S.Parameter(record.FolderId)
			);
			ins.FieldValuePairs.Add(
				ti.Configuration,
				S.Parameter(record.Configuration)
			);
			ins.FieldValuePairs.Add(
				ti.SelectionId,
				S.Parameter(record.SelectionId)
			);
			ins.FieldValuePairs.Add(
				ti.ProjectId,
				S.Parameter(record.ProjectId)
			);
			ins.FieldValuePairs.Add(
				ti.GeneratedDocumentId,
				S.Parameter(record.GeneratedDocumentId)
			);
			ins.FieldValuePairs.Add(
				ti.Registered,
				S.Parameter(record.Registered)
			);
			ins.FieldValuePairs.Add(
				ti.RegisteredAssociateId,
				S.Parameter(record.RegisteredAssociateId)
			);
			ins.FieldValuePairs.Add(
				ti.Updated,
				S.Parameter(record.Updated)
			);
			ins.FieldValuePairs.Add(
				ti.UpdatedAssociateId,
				S.Parameter(record.UpdatedAssociateId)
			);
			// As in the single-record path, only UpdatedCount and AreStatisticsDirty pass true to
			// S.Parameter.
			ins.FieldValuePairs.Add(
				ti.UpdatedCount,
				S.Parameter(record.UpdatedCount, true)
			);
			ins.FieldValuePairs.Add(
				ti.ActivePane,
				S.Parameter(record.ActivePane)
			);
			ins.FieldValuePairs.Add(
				ti.Sorting,
				S.Parameter(record.Sorting)
			);
			ins.FieldValuePairs.Add(
				ti.DeliveredNum,
				S.Parameter(record.DeliveredNum)
			);
			ins.FieldValuePairs.Add(
				ti.OpenNum,
				S.Parameter(record.OpenNum)
			);
			ins.FieldValuePairs.Add(
				ti.OpenRate,
				S.Parameter(record.OpenRate)
			);
			ins.FieldValuePairs.Add(
				ti.ClickNum,
				S.Parameter(record.ClickNum)
			);
			ins.FieldValuePairs.Add(
				ti.ClickRate,
				S.Parameter(record.ClickRate)
			);
			ins.FieldValuePairs.Add(
				ti.HardbounceNum,
				S.Parameter(record.HardbounceNum)
			);
			ins.FieldValuePairs.Add(
				ti.HardbounceRate,
				S.Parameter(record.HardbounceRate)
			);
			ins.FieldValuePairs.Add(
				ti.SoftbounceNum,
				S.Parameter(record.SoftbounceNum)
			);
			ins.FieldValuePairs.Add(
				ti.SoftbounceRate,
				S.Parameter(record.SoftbounceRate)
			);
			ins.FieldValuePairs.Add(
				ti.TotalbounceNum,
				S.Parameter(record.TotalbounceNum)
			);
			ins.FieldValuePairs.Add(
				ti.TotalbounceRate,
				S.Parameter(record.TotalbounceRate)
			);
			ins.FieldValuePairs.Add(
				ti.AreStatisticsDirty,
				S.Parameter(record.AreStatisticsDirty, true)
			);
			ins.FieldValuePairs.Add(
				ti.SentNum,
				S.Parameter(record.SentNum)
			);
			ins.FieldValuePairs.Add(
				ti.ShipmenttypeId,
				S.Parameter(record.ShipmenttypeId)
			);
			// Each statement is yielded right after it is built. A caller that runs each Insert
			// before asking for the next gets one round trip per record, with no buffering of the
			// whole batch.
			yield return ins;
		}
	}
	
	/// <summary>
	/// Copies every column property from the row into a new record, one by one, with no conversion.
	/// The id is carried over as it is, so a row with SShipmentId 0 will draw a fresh id from the
	/// sequence when passed to ToInsertAsync.
	/// </summary>
	public static SShipmentRecordData ToRecordData(this SShipmentRow row)
	=> new()
	{
		SShipmentId = row.SShipmentId,
		Description = row.Description,
		MessageId = row.MessageId,
		StartDate = row.StartDate,
		EndDate = row.EndDate,
		FromAddr = row.FromAddr,
		ReplyAddr = row.ReplyAddr,
		EnvelopeFrom = row.EnvelopeFrom,
		SmtpServ = row.SmtpServ,
		SmtpPort = row.SmtpPort,
		SendRate = row.SendRate,
		Status = row.Status,
		Recipients = row.Recipients,
		ActualRate = row.ActualRate,
		ActualTime = row.ActualTime,
		ActualCount = row.ActualCount,
		CurrentSender = row.CurrentSender,
		TicketOwner = row.TicketOwner,
		TicketCategory = row.TicketCategory,
		Flags = row.Flags,
		FolderId = row.FolderId,
		Configuration = row.Configuration,
		SelectionId = row.SelectionId,
		ProjectId = row.ProjectId,
		GeneratedDocumentId = row.GeneratedDocumentId,
		Registered = row.Registered,
		RegisteredAssociateId = row.RegisteredAssociateId,
		Updated = row.Updated,
		UpdatedAssociateId = row.UpdatedAssociateId,
		UpdatedCount = row.UpdatedCount,
		ActivePane = row.ActivePane,
		Sorting = row.Sorting,
		DeliveredNum = row.DeliveredNum,
		OpenNum = row.OpenNum,
		OpenRate = row.OpenRate,
		ClickNum = row.ClickNum,
		ClickRate = row.ClickRate,
		HardbounceNum = row.HardbounceNum,
		HardbounceRate = row.HardbounceRate,
		SoftbounceNum = row.SoftbounceNum,
		SoftbounceRate = row.SoftbounceRate,
		TotalbounceNum = row.TotalbounceNum,
		TotalbounceRate = row.TotalbounceRate,
		AreStatisticsDirty = row.AreStatisticsDirty,
		SentNum = row.SentNum,
		ShipmenttypeId = row.ShipmenttypeId,
	};
}
