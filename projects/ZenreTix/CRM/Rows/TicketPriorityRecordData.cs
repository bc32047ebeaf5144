/*
 * Converts ticket priority data between database reader records, insert statements and row
 * objects, using TicketPriorityRecordData as a plain field bag. Reading starts at FromSelectAsync,
 * which requests every column of the table and turns each record into a field bag through
 * FromRecord. Writing goes through ToInsertAsync for one record or ToInsertsAsync for many; both
 * fill in a zero TicketPriorityId from the table's sequence before adding one parameter per
 * column. Both insert builders write the assigned id back into the record they are given, so
 * callers can read it afterwards. ToRecordData copies an existing TicketPriorityRow field by
 * field.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Mutable container with one public field per table column. The defaults are empty strings,
/// DateTime.MinValue for the day windows and zero for the enums, except TicketNew.
/// </summary>
[ExcludeFromCodeCoverage]
public class TicketPriorityRecordData
{
	public int TicketPriorityId;
	public string Name = string.Empty;
	public TicketPriorityStatus Status;
	public TicketPriorityFlags Flags;
	/// <summary>
	/// Each weekday has a Start and Stop pair. Nothing in this type checks that Start precedes Stop
	/// or that the two belong to the same day.
	/// </summary>
	public DateTime MonStart = DateTime.MinValue;
	public DateTime MonStop = DateTime.MinValue;
	public DateTime TueStart = DateTime.MinValue;
	public DateTime TueStop = DateTime.MinValue;
	public DateTime WedStart = DateTime.MinValue;
	public DateTime WedStop = DateTime.MinValue;
	public DateTime ThuStart = DateTime.MinValue;
	public DateTime ThuStop = DateTime.MinValue;
	public DateTime FriStart = DateTime.MinValue;
	public DateTime FriStop = DateTime.MinValue;
	public DateTime SatStart = DateTime.MinValue;
	public DateTime SatStop = DateTime.MinValue;
	public DateTime SunStart = DateTime.MinValue;
	public DateTime SunStop = DateTime.MinValue;
	public string NonDates = string.Empty;
	public int Deadline;
	public int SortOrder;
	public TicketPriorityEscalateEvent TicketRead;
	public TicketPriorityEscalateEvent ChangedOwner;
	public TicketPriorityEscalateEvent TicketNewinfo;
	public TicketPriorityEscalateEvent TicketClosed;
	public TicketPriorityEscalateEvent TicketChangedPriority;
	/// <summary>
	/// TicketNew is the only escalate event with a default other than zero. The -1 cast reaches the
	/// insert unchanged unless a caller sets it.
	/// </summary>
	public TicketPriorityEscalateEvent TicketNew = (TicketPriorityEscalateEvent)(-1);
}

[ExcludeFromCodeCoverage]
public static partial class TicketPriorityRecordDataExtensions
{
	/// <summary>
	/// The attribute has the sync method generator emit a synchronous counterpart of this method,
	/// so edits here carry over to that version.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<TicketPriorityRecordData> FromSelectAsync(this TargetedSelect<TicketPriorityTableInfo> select, CancellationToken cancellationToken = default)
	{
		// Passing select.Table.All requests every column, because FromRecord reads every column
		// from the reader.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
	}

	/// <summary>
	/// Each value is cast straight from the reader, so a DBNull or a differently boxed type throws
	/// InvalidCastException. Status must come back boxed as short, and Flags and the escalate
	/// events as uint. Those uint values are converted to int before the enum cast. In the default
	/// unchecked context, a stored 4294967295 becomes -1.
	/// </summary>
	public static TicketPriorityRecordData FromRecord(this TargetedDataRecord<TicketPriorityTableInfo> record)
	{
		var ti = record.Table;

		return new TicketPriorityRecordData {
			TicketPriorityId = (int)record.Reader[ti.TicketPriorityId],
			Name = (string)record.Reader[ti.Name],
			Status = (TicketPriorityStatus)(short)record.Reader[ti.Status],
			Flags = (TicketPriorityFlags)(int)(uint)record.Reader[ti.Flags],
			MonStart = (DateTime)record.Reader[ti.MonStart],
			MonStop = (DateTime)record.Reader[ti.MonStop],
			TueStart = (DateTime)record.Reader[ti.TueStart],
			TueStop = (DateTime)record.Reader[ti.TueStop],
			WedStart = (DateTime)record.Reader[ti.WedStart],
			WedStop = (DateTime)record.Reader[ti.WedStop],
			ThuStart = (DateTime)record.Reader[ti.ThuStart],
			ThuStop = (DateTime)record.Reader[ti.ThuStop],
			FriStart = (DateTime)record.Reader[ti.FriStart],
			FriStop = (DateTime)record.Reader[ti.FriStop],
			SatStart = (DateTime)record.Reader[ti.SatStart],
			SatStop = (DateTime)record.Reader[ti.SatStop],
			SunStart = (DateTime)record.Reader[ti.SunStart],
			SunStop = (DateTime)record.Reader[ti.SunStop],
			NonDates = (string)record.Reader[ti.NonDates],
			Deadline = (int)record.Reader[ti.Deadline],
			SortOrder = (int)record.Reader[ti.SortOrder],
			TicketRead = (TicketPriorityEscalateEvent)(int)(uint)record.Reader[ti.TicketRead],
			ChangedOwner = (TicketPriorityEscalateEvent)(int)(uint)record.Reader[ti.ChangedOwner],
			TicketNewinfo = (TicketPriorityEscalateEvent)(int)(uint)record.Reader[ti.TicketNewinfo],
			TicketClosed = (TicketPriorityEscalateEvent)(int)(uint)record.Reader[ti.TicketClosed],
			TicketChangedPriority = (TicketPriorityEscalateEvent)(int)(uint)record.Reader[ti.TicketChangedPriority],
			TicketNew = (TicketPriorityEscalateEvent)(int)(uint)record.Reader[ti.TicketNew],
		};
	}

	/// <summary>
	/// If TicketPriorityId is zero, the next sequence value is fetched and stored in the record
	/// before any parameter is built. A nonzero id is kept as given. Example: with id 0 and a
	/// sequence that returns 42, the record's id becomes 42 and the insert carries 42.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this TicketPriorityRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetTicketPriorityTableInfo();
		var ins = S.NewInsert();

		record.TicketPriorityId = record.TicketPriorityId != 0 ? record.TicketPriorityId : await Sequence.GetNextAsync(ti, cancellationToken);

		// Each pair is added in column order, with the value wrapped as a parameter rather than
		// placed in the statement text.
		ins.FieldValuePairs.Add(ti.TicketPriorityId, S.Parameter(record.TicketPriorityId));
		ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
		ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
		ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
		ins.FieldValuePairs.Add(ti.MonStart, S.Parameter(record.MonStart));
		ins.FieldValuePairs.Add(ti.MonStop, S.Parameter(record.MonStop));
		ins.FieldValuePairs.Add(ti.TueStart, S.Parameter(record.TueStart));
		ins.FieldValuePairs.Add(ti.TueStop, S.Parameter(record.TueStop));
		ins.FieldValuePairs.Add(ti.WedStart, S.Parameter(record.WedStart));
		ins.FieldValuePairs.Add(ti.WedStop, S.Parameter(record.WedStop));
		ins.FieldValuePairs.Add(ti.ThuStart, S.Parameter(record.ThuStart));
		ins.FieldValuePairs.Add(ti.ThuStop, S.Parameter(record.ThuStop));
		ins.FieldValuePairs.Add(ti.FriStart, S.Parameter(record.FriStart));
		ins.FieldValuePairs.Add(ti.FriStop, S.Parameter(record.FriStop));
		ins.FieldValuePairs.Add(ti.SatStart, S.Parameter(record.SatStart));
		ins.FieldValuePairs.Add(ti.SatStop, S.Parameter(record.SatStop));
		ins.FieldValuePairs.Add(ti.SunStart, S.Parameter(record.SunStart));
		ins.FieldValuePairs.Add(ti.SunStop, S.Parameter(record.SunStop));
		ins.FieldValuePairs.Add(ti.NonDates, S.Parameter(record.NonDates));
		ins.FieldValuePairs.Add(ti.Deadline, S.Parameter(record.Deadline));
		ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
		ins.FieldValuePairs.Add(ti.TicketRead, S.Parameter(record.TicketRead));
		ins.FieldValuePairs.Add(ti.ChangedOwner, S.Parameter(record.ChangedOwner));
		ins.FieldValuePairs.Add(ti.TicketNewinfo, S.Parameter(record.TicketNewinfo));
		ins.FieldValuePairs.Add(ti.TicketClosed, S.Parameter(record.TicketClosed));
		ins.FieldValuePairs.Add(ti.TicketChangedPriority, S.Parameter(record.TicketChangedPriority));
		ins.FieldValuePairs.Add(ti.TicketNew, S.Parameter(record.TicketNew));

		return ins;
	}

	/// <summary>
	/// Uses one sequence call for the whole batch instead of one per record. Example: ids 0, 7 and
	/// 0 give a count of 2; if the call returns 100, the first record gets 100, the second keeps 7
	/// and the third gets 101.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TicketPriorityRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetTicketPriorityTableInfo();

		// Records is enumerated twice, here and in the foreach. A lazy source must yield the same
		// items both times, or the count and the ids handed out will not match.
		var sequenceCount = records.Count(r => r.TicketPriorityId == 0);
		// When every record already has an id, the sequence is not called and the 0 is never used.
		var nextSequenceValue = sequenceCount > 0 ? await Sequence.GetNextAsync(ti, sequenceCount, cancellationToken) : 0;

		foreach (var record in records)
		{
			// Post-increment hands out the current value and then advances it. The code treats the
			// returned sequence value as the first of a consecutive block.
			record.TicketPriorityId = record.TicketPriorityId != 0 ? record.TicketPriorityId : nextSequenceValue++;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.TicketPriorityId, S.Parameter(record.TicketPriorityId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
			ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
			ins.FieldValuePairs.Add(ti.MonStart, S.Parameter(record.MonStart));
			ins.FieldValuePairs.Add(ti.MonStop, S.Parameter(record.MonStop));
			ins.FieldValuePairs.Add(ti.TueStart, S.Parameter(record.TueStart));
			ins.FieldValuePairs.Add(ti.TueStop, S.Parameter(record.TueStop));
			ins.FieldValuePairs.Add(ti.WedStart, S.Parameter(record.WedStart));
			ins.FieldValuePairs.Add(ti.WedStop, S.Parameter(record.WedStop));
			ins.FieldValuePairs.Add(ti.ThuStart, S.Parameter(record.ThuStart));
			ins.FieldValuePairs.Add(ti.ThuStop, S.Parameter(record.ThuStop));
			ins.FieldValuePairs.Add(ti.FriStart, S.Parameter(record.FriStart));
			ins.FieldValuePairs.Add(ti.FriStop, S.Parameter(record.FriStop));
			ins.FieldValuePairs.Add(ti.SatStart, S.Parameter(record.SatStart));
			ins.FieldValuePairs.Add(ti.SatStop, S.Parameter(record.SatStop));
			ins.FieldValuePairs.Add(ti.SunStart, S.Parameter(record.SunStart));
			ins.FieldValuePairs.Add(ti.SunStop, S.Parameter(record.SunStop));
			ins.FieldValuePairs.Add(ti.NonDates, S.Parameter(record.NonDates));
			ins.FieldValuePairs.Add(ti.Deadline, S.Parameter(record.Deadline));
			ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
			ins.FieldValuePairs.Add(ti.TicketRead, S.Parameter(record.TicketRead));
			ins.FieldValuePairs.Add(ti.ChangedOwner, S.Parameter(record.ChangedOwner));
			ins.FieldValuePairs.Add(ti.TicketNewinfo, S.Parameter(record.TicketNewinfo));
			ins.FieldValuePairs.Add(ti.TicketClosed, S.Parameter(record.TicketClosed));
			ins.FieldValuePairs.Add(ti.TicketChangedPriority, S.Parameter(record.TicketChangedPriority));
			ins.FieldValuePairs.Add(ti.TicketNew, S.Parameter(record.TicketNew));

			// Inserts are produced lazily, so ids are assigned only as the caller enumerates.
			// Records after an early stop keep id 0.
			yield return ins;
		}
	}

	/// <summary>
	/// Copies the row as it stands, including TicketNew, so the -1 field default does not apply to
	/// records made here.
	/// </summary>
	public static TicketPriorityRecordData ToRecordData(this TicketPriorityRow row)
	{
		return new TicketPriorityRecordData {
			TicketPriorityId = row.TicketPriorityId,
			Name = row.Name,
			Status = row.Status,
			Flags = row.Flags,
			MonStart = row.MonStart,
			MonStop = row.MonStop,
			TueStart = row.TueStart,
			TueStop = row.TueStop,
			WedStart = row.WedStart,
			WedStop = row.WedStop,
			ThuStart = row.ThuStart,
			ThuStop = row.ThuStop,
			FriStart = row.FriStart,
			FriStop = row.FriStop,
			SatStart = row.SatStart,
			SatStop = row.SatStop,
			SunStart = row.SunStart,
			SunStop = row.SunStop,
			NonDates = row.NonDates,
			Deadline = row.Deadline,
			SortOrder = row.SortOrder,
			TicketRead = row.TicketRead,
			ChangedOwner = row.ChangedOwner,
			TicketNewinfo = row.TicketNewinfo,
			TicketClosed = row.TicketClosed,
			TicketChangedPriority = row.TicketChangedPriority,
			TicketNew = row.TicketNew,
		};
	}
}
