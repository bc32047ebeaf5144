/*
 * Converts sale data between database reads, a typed record object and unexecuted insert commands.
 * Reading goes from a targeted select through its record enumeration into FromRecord, which builds
 * one typed object per row, either lazily and asynchronously (FromSelectAsync) or lazily and
 * synchronously (FromSelect). Writing goes the other way: ToInsertAsync and ToInsertsAsync turn
 * typed objects into Insert commands with one parameter per column. Before building those
 * commands, they fill in a missing id (zero) from the table's sequence and write it back onto the
 * record. ToRecordData copies a row object into the same typed shape. All four mappings list the
 * same 60 Long, 40 String and 10 Double columns, so a new column has to be added to each of them.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Functions to convert to and from the <see cref="UDSaleSmallRecordData"/> format.
/// </summary>
[ExcludeFromCodeCoverage]
public static class UDSaleSmallRecordDataExtensions
{
	/// <summary>
	/// Loads a sequence into a a sequence of typed record data object
	/// </summary>
	/// <param name="select">The select that forms the source of the sequence.</param>
	/// <param name="cancellationToken">An optional cancellation token to end the sequence early.</param>
	public static async IAsyncEnumerable<UDSaleSmallRecordData> FromSelectAsync (this TargetedSelect<UDSaleSmallTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		// Passing select.Table.All asks for every column of the table, and FromRecord reads each
		// of them, so the select must fetch all columns rather than a subset. The token reaches
		// RecordsAsync directly. Because of the EnumeratorCancellation attribute, a token supplied
		// through WithCancellation on the returned sequence also flows into this parameter.
		// Nothing is read until the caller starts enumerating.
		await foreach(var record in select.RecordsAsync(cancellationToken, select.Table.All))
		{
			// Each database record becomes its own new typed object and is yielded at once, so the
			// whole result set is never held in memory by this method.
			yield return record.FromRecord();
		}
	}
	
	/// <summary>
	/// Loads a record into a typed record data object
	/// </summary>
	/// <param name="record">The record instance from which to fill the values.</param>
	public static UDSaleSmallRecordData FromRecord(this TargetedDataRecord<UDSaleSmallTableInfo> record)
	{
		// The table info supplies the field objects used as keys into the reader, so the columns
		// are looked up by field rather than by position.
		var ti = record.Table;
		// The Long columns are read with int casts, so the typed object carries them as int
		// values. The strings and doubles are cast to their own types. The id is read the same way
		// as the data columns, so an existing row keeps its stored id when mapped back.
		return new UDSaleSmallRecordData() {
			UdsalesmallId = (int)record.Reader[ti.UdsalesmallId],
			
			Long01 = (int)record.Reader[ti.Long01], 
			Long02 = (int)record.Reader[ti.Long02], 
			Long03 = (int)record.Reader[ti.Long03], 
			Long04 = (int)record.Reader[ti.Long04], 
			Long05 = (int)record.Reader[ti.Long05], 
			Long06 = (int)record.Reader[ti.Long06], 
			Long07 = (int)record.Reader[ti.Long07], 
			Long08 = (int)record.Reader[ti.Long08], 
			Long09 = (int)record.Reader[ti.Long09], 
			Long10 = (int)record.Reader[ti.Long10], 
			Long11 = (int)record.Reader[ti.Long11], 
			Long12 = (int)record.Reader[ti.Long12], 
			Long13 = (int)record.Reader[ti.Long13], 
			Long14 = (int)record.Reader[ti.Long14], 
			Long15 = (int)record.Reader[ti.Long15], 
			Long16 = (int)record.Reader[ti.Long16], 
			Long17 = (int)record.Reader[ti.Long17], 
			Long18 = (int)record.Reader[ti.Long18], 
			Long19 = (int)record.Reader[ti.Long19], 
			Long20 = (int)record.Reader[ti.Long20], 
			Long21 = (int)record.Reader[ti.Long21], 
			Long22 = (int)record.Reader[ti.Long22], 
			Long23 = (int)record.Reader[ti.Long23], 
			Long24 = (int)record.Reader[ti.Long24], 
			Long25 = (int)record.Reader[ti.Long25], 
			Long26 = (int)record.Reader[ti.Long26], 
			Long27 = (int)record.Reader[ti.Long27], 
			Long28 = (int)record.Reader[ti.Long28], 
			Long29 = (int)record.Reader[ti.Long29], 
			Long30 = (int)record.Reader[ti.Long30], 
			Long31 = (int)record.Reader[ti.Long31], 
			Long32 = (int)record.Reader[ti.Long32], 
			Long33 = (int)record.Reader[ti.Long33], 
			Long34 = (int)record.Reader[ti.Long34], 
			Long35 = (int)record.Reader[ti.Long35], 
			Long36 = (int)record.Reader[ti.Long36], 
			Long37 = (int)record.Reader[ti.Long37], 
			Long38 = (int)record.Reader[ti.Long38], 
			Long39 = (int)record.Reader[ti.Long39], 
			Long40 = (int)record.Reader[ti.Long40], 
			Long41 = (int)record.Reader[ti.Long41], 
			Long42 = (int)record.Reader[ti.Long42], 
			Long43 = (int)record.Reader[ti.Long43], 
			Long44 = (int)record.Reader[ti.Long44], 
			Long45 = (int)record.Reader[ti.Long45], 
			Long46 = (int)record.Reader[ti.Long46], 
			Long47 = (int)record.Reader[ti.Long47], 
			Long48 = (int)record.Reader[ti.Long48], 
			Long49 = (int)record.Reader[ti.Long49], 
			Long50 = (int)record.Reader[ti.Long50], 
			Long51 = (int)record.Reader[ti.Long51], 
			Long52 = (int)record.Reader[ti.Long52], 
			Long53 = (int)record.Reader[ti.Long53], 
			Long54 = (int)record.Reader[ti.Long54], 
			Long55 = (int)record.Reader[ti.Long55], 
			Long56 = (int)record.Reader[ti.Long56], 
			Long57 = (int)record.Reader[ti.Long57], 
			Long58 = (int)record.Reader[ti.Long58], 
			Long59 = (int)record.Reader[ti.Long59], 
			Long60 = (int)record.Reader[ti.Long60], 
			
			String01 = (string)record.Reader[ti.String01], 
			String02 = (string)record.Reader[ti.String02], 
			String03 = (string)record.Reader[ti.String03], 
			String04 = (string)record.Reader[ti.String04], 
			String05 = (string)record.Reader[ti.String05], 
			String06 = (string)record.Reader[ti.String06], 
			String07 = (string)record.Reader[ti.String07], 
			String08 = (string)record.Reader[ti.String08], 
			String09 = (string)record.Reader[ti.String09], 
			String10 = (string)record.Reader[ti.String10], 
			String11 = (string)record.Reader[ti.String11], 
			String12 = (string)record.Reader[ti.String12], 
			String13 = (string)record.Reader[ti.String13], 
			String14 = (string)record.Reader[ti.String14], 
			String15 = (string)record.Reader[ti.String15], 
			String16 = (string)record.Reader[ti.String16], 
			String17 = (string)record.Reader[ti.String17], 
			String18 = (string)record.Reader[ti.String18], 
			String19 = (string)record.Reader[ti.String19], 
			String20 = (string)record.Reader[ti.String20], 
			String21 = (string)record.Reader[ti.String21], 
			String22 = (string)record.Reader[ti.String22], 
			String23 = (string)record.Reader[ti.String23], 
			String24 = (string)record.Reader[ti.String24], 
			String25 = (string)record.Reader[ti.String25], 
			String26 = (string)record.Reader[ti.String26], 
			String27 = (string)record.Reader[ti.String27], 
			String28 = (string)record.Reader[ti.String28], 
			String29 = (string)record.Reader[ti.String29], 
			String30 = (string)record.Reader[ti.String30], 
			String31 = (string)record.Reader[ti.String31], 
			String32 = (string)record.Reader[ti.String32], 
			String33 = (string)record.Reader[ti.String33], 
			String34 = (string)record.Reader[ti.String34], 
			String35 = (string)record.Reader[ti.String35], 
			String36 = (string)record.Reader[ti.String36], 
			String37 = (string)record.Reader[ti.String37], 
			String38 = (string)record.Reader[ti.String38], 
			String39 = (string)record.Reader[ti.String39], 
			String40 = (string)record.Reader[ti.String40], 
			
			Double01 = (double)record.Reader[ti.Double01], 
			Double02 = (double)record.Reader[ti.Double02], 
			Double03 = (double)record.Reader[ti.Double03], 
			Double04 = (double)record.Reader[ti.Double04], 
			Double05 = (double)record.Reader[ti.Double05], 
			Double06 = (double)record.Reader[ti.Double06], 
			Double07 = (double)record.Reader[ti.Double07], 
			Double08 = (double)record.Reader[ti.Double08], 
			Double09 = (double)record.Reader[ti.Double09], 
			Double10 = (double)record.Reader[ti.Double10], 
			
		};
	}

	
	/// <summary>
	/// Get a data insert command to insert a new data row based on the values are set in this data object.
	/// </summary>
	/// <param name="record">The record instance for which to make the insert</param>
	/// <param name="cancellationToken">An optional cancellation token to end the sequence early.</param>
	/// <returns>The non executed insert command for the new data.</returns>
	public static async Task<Insert> ToInsertAsync (this UDSaleSmallRecordData record, CancellationToken cancellationToken = default)
	{
		// The table info here is fetched from TablesInfo rather than from a select, because there
		// is no select when writing. It supplies both the column fields and the sequence key used
		// below.
		var ti = TablesInfo.GetUDSaleSmallTableInfo();
		// A fresh insert is created for this one record, and the method only fills its field and
		// value pairs; the caller decides when and where to execute it.
		var ins = S.NewInsert();
		
		// An id of zero means the record has no id yet, so one value is taken from the table's
		// sequence. For example, a record with id 42 keeps 42, while a record with id 0 receives
		// whatever GetNextAsync returns. The result is written back onto the record itself, so the
		// caller sees the new id even if the insert is never executed.
		record.UdsalesmallId = record.UdsalesmallId != 0 ? record.UdsalesmallId : await Sequence.GetNextAsync(ti, cancellationToken);
		// The id goes in first, bound as a parameter like every other value, so no value is placed
		// into command text here.
		ins.FieldValuePairs.Add(ti.UdsalesmallId, S.Parameter(record.UdsalesmallId));
		
		// All 60 Long columns follow, taken as they stand from the record with no defaulting, so a
		// field left unset is inserted with its default of zero.
		ins.FieldValuePairs.Add(ti.Long01, S.Parameter(record.Long01)); 
		ins.FieldValuePairs.Add(ti.Long02, S.Parameter(record.Long02)); 
		ins.FieldValuePairs.Add(ti.Long03, S.Parameter(record.Long03)); 
		ins.FieldValuePairs.Add(ti.Long04, S.Parameter(record.Long04)); 
		ins.FieldValuePairs.Add(ti.Long05, S.Parameter(record.Long05)); 
		ins.FieldValuePairs.Add(ti.Long06, S.Parameter(record.Long06)); 
		ins.FieldValuePairs.Add(ti.Long07, S.Parameter(record.Long07)); 
		ins.FieldValuePairs.Add(ti.Long08, S.Parameter(record.Long08)); 
		ins.FieldValuePairs.Add(ti.Long09, S.Parameter(record.Long09)); 
		ins.FieldValuePairs.Add(ti.Long10, S.Parameter(record.Long10)); 
		ins.FieldValuePairs.Add(ti.Long11, S.Parameter(record.Long11)); 
		ins.FieldValuePairs.Add(ti.Long12, S.Parameter(record.Long12)); 
		ins.FieldValuePairs.Add(ti.Long13, S.Parameter(record.Long13)); 
		ins.FieldValuePairs.Add(ti.Long14, S.Parameter(record.Long14)); 
		ins.FieldValuePairs.Add(ti.Long15, S.Parameter(record.Long15)); 
		ins.FieldValuePairs.Add(ti.Long16, S.Parameter(record.Long16)); 
		ins.FieldValuePairs.Add(ti.Long17, S.Parameter(record.Long17)); 
		ins.FieldValuePairs.Add(ti.Long18, S.Parameter(record.Long18)); 
		ins.FieldValuePairs.Add(ti.Long19, S.Parameter(record.Long19)); 
		ins.FieldValuePairs.Add(ti.Long20, S.Parameter(record.Long20)); 
		ins.FieldValuePairs.Add(ti.Long21, S.Parameter(record.Long21)); 
		ins.FieldValuePairs.Add(ti.Long22, S.Parameter(record.Long22)); 
		ins.FieldValuePairs.Add(ti.Long23, S.Parameter(record.Long23)); 
		ins.FieldValuePairs.Add(ti.Long24, S.Parameter(record.Long24)); 
		ins.FieldValuePairs.Add(ti.Long25, S.Parameter(record.Long25)); 
		ins.FieldValuePairs.Add(ti.Long26, S.Parameter(record.Long26)); 
		ins.FieldValuePairs.Add(ti.Long27, S.Parameter(record.Long27)); 
		ins.FieldValuePairs.Add(ti.Long28, S.Parameter(record.Long28)); 
		ins.FieldValuePairs.Add(ti.Long29, S.Parameter(record.Long29)); 
		ins.FieldValuePairs.Add(ti.Long30, S.Parameter(record.Long30)); 
		ins.FieldValuePairs.Add(ti.Long31, S.Parameter(record.Long31)); 
		ins.FieldValuePairs.Add(ti.Long32, S.Parameter(record.Long32)); 
		ins.FieldValuePairs.Add(ti.Long33, S.Parameter(record.Long33)); 
		ins.FieldValuePairs.Add(ti.Long34, S.Parameter(record.Long34)); 
		ins.FieldValuePairs.Add(ti.Long35, S.Parameter(record.Long35)); 
		ins.FieldValuePairs.Add(ti.Long36, S.Parameter(record.Long36)); 
		ins.FieldValuePairs.Add(ti.Long37, S.Parameter(record.Long37)); 
		ins.FieldValuePairs.Add(ti.Long38, S.Parameter(record.Long38)); 
		ins.FieldValuePairs.Add(ti.Long39, S.Parameter(record.Long39)); 
		ins.FieldValuePairs.Add(ti.Long40, S.Parameter(record.Long40)); 
		ins.FieldValuePairs.Add(ti.Long41, S.Parameter(record.Long41)); 
		ins.FieldValuePairs.Add(ti.Long42, S.Parameter(record.Long42)); 
		ins.FieldValuePairs.Add(ti.Long43, S.Parameter(record.Long43)); 
		ins.FieldValuePairs.Add(ti.Long44, S.Parameter(record.Long44)); 
		ins.FieldValuePairs.Add(ti.Long45, S.Parameter(record.Long45)); 
		ins.FieldValuePairs.Add(ti.Long46, S.Parameter(record.Long46)); 
		ins.FieldValuePairs.Add(ti.Long47, S.Parameter(record.Long47)); 
		ins.FieldValuePairs.Add(ti.Long48, S.Parameter(record.Long48)); 
		ins.FieldValuePairs.Add(ti.Long49, S.Parameter(record.Long49)); 
		ins.FieldValuePairs.Add(ti.Long50, S.Parameter(record.Long50)); 
		ins.FieldValuePairs.Add(ti.Long51, S.Parameter(record.Long51)); 
		ins.FieldValuePairs.Add(ti.Long52, S.Parameter(record.Long52)); 
		ins.FieldValuePairs.Add(ti.Long53, S.Parameter(record.Long53)); 
		ins.FieldValuePairs.Add(ti.Long54, S.Parameter(record.Long54)); 
		ins.FieldValuePairs.Add(ti.Long55, S.Parameter(record.Long55)); 
		ins.FieldValuePairs.Add(ti.Long56, S.Parameter(record.Long56)); 
		ins.FieldValuePairs.Add(ti.Long57, S.Parameter(record.Long57)); 
		ins.FieldValuePairs.Add(ti.Long58, S.Parameter(record.Long58)); 
		ins.FieldValuePairs.Add(ti.Long59, S.Parameter(record.Long59)); 
		ins.FieldValuePairs.Add(ti.Long60, S.Parameter(record.Long60)); 
		
		// The 40 String columns are passed through unchanged, including any null string values.
		ins.FieldValuePairs.Add(ti.String01, S.Parameter(record.String01)); 
		ins.FieldValuePairs.Add(ti.String02, S.Parameter(record.String02)); 
		ins.FieldValuePairs.Add(ti.String03, S.Parameter(record.String03)); 
		ins.FieldValuePairs.Add(ti.String04, S.Parameter(record.String04)); 
		ins.FieldValuePairs.Add(ti.String05, S.Parameter(record.String05)); 
		ins.FieldValuePairs.Add(ti.String06, S.Parameter(record.String06)); 
		ins.FieldValuePairs.Add(ti.String07, S.Parameter(record.String07)); 
		ins.FieldValuePairs.Add(ti.String08, S.Parameter(record.String08)); 
		ins.FieldValuePairs.Add(ti.String09, S.Parameter(record.String09)); 
		ins.FieldValuePairs.Add(ti.String10, S.Parameter(record.String10)); 
		ins.FieldValuePairs.Add(ti.String11, S.Parameter(record.String11)); 
		ins.FieldValuePairs.Add(ti.String12, S.Parameter(record.String12)); 
		ins.FieldValuePairs.Add(ti.String13, S.Parameter(record.String13)); 
		ins.FieldValuePairs.Add(ti.String14, S.Parameter(record.String14)); 
		ins.FieldValuePairs.Add(ti.String15, S.Parameter(record.String15)); 
		ins.FieldValuePairs.Add(ti.String16, S.Parameter(record.String16)); 
		ins.FieldValuePairs.Add(ti.String17, S.Parameter(record.String17)); 
		ins.FieldValuePairs.Add(ti.String18, S.Parameter(record.String18)); 
		ins.FieldValuePairs.Add(ti.String19, S.Parameter(record.String19)); 
		ins.FieldValuePairs.Add(ti.String20, S.Parameter(record.String20)); 
		ins.FieldValuePairs.Add(ti.String21, S.Parameter(record.String21)); 
		ins.FieldValuePairs.Add(ti.String22, S.Parameter(record.String22)); 
		ins.FieldValuePairs.Add(ti.String23, S.Parameter(record.String23)); 
		ins.FieldValuePairs.Add(ti.String24, S.Parameter(record.String24)); 
		ins.FieldValuePairs.Add(ti.String25, S.Parameter(record.String25)); 
		ins.FieldValuePairs.Add(ti.String26, S.Parameter(record.String26)); 
		ins.FieldValuePairs.Add(ti.String27, S.Parameter(record.String27)); 
		ins.FieldValuePairs.Add(ti.String28, S.Parameter(record.String28)); 
		ins.FieldValuePairs.Add(ti.String29, S.Parameter(record.String29)); 
		ins.FieldValuePairs.Add(ti.String30, S.Parameter(record.String30)); 
		ins.FieldValuePairs.Add(ti.String31, S.Parameter(record.String31)); 
		ins.FieldValuePairs.Add(ti.String32, S.Parameter(record.String32)); 
		ins.FieldValuePairs.Add(ti.String33, S.Parameter(record.String33)); 
		ins.FieldValuePairs.Add(ti.String34, S.Parameter(record.String34)); 
		ins.FieldValuePairs.Add(ti.String35, S.Parameter(record.String35)); 
		ins.FieldValuePairs.Add(ti.String36, S.Parameter(record.String36)); 
		ins.FieldValuePairs.Add(ti.String37, S.Parameter(record.String37)); 
		ins.FieldValuePairs.Add(ti.String38, S.Parameter(record.String38)); 
		ins.FieldValuePairs.Add(ti.String39, S.Parameter(record.String39)); 
		ins.FieldValuePairs.Add(ti.String40, S.Parameter(record.String40)); 
		
		// The 10 Double columns close the insert; their order matches FromRecord and
		// ToInsertsAsync, which keeps the mappings easy to compare when a column changes.
		ins.FieldValuePairs.Add(ti.Double01, S.Parameter(record.Double01)); 
		ins.FieldValuePairs.Add(ti.Double02, S.Parameter(record.Double02)); 
		ins.FieldValuePairs.Add(ti.Double03, S.Parameter(record.Double03)); 
		ins.FieldValuePairs.Add(ti.Double04, S.Parameter(record.Double04)); 
		ins.FieldValuePairs.Add(ti.Double05, S.Parameter(record.Double05)); 
		ins.FieldValuePairs.Add(ti.Double06, S.Parameter(record.Double06)); 
		ins.FieldValuePairs.Add(ti.Double07, S.Parameter(record.Double07)); 
		ins.FieldValuePairs.Add(ti.Double08, S.Parameter(record.Double08)); 
		ins.FieldValuePairs.Add(ti.Double09, S.Parameter(record.Double09)); 
		ins.FieldValuePairs.Add(ti.Double10, S.Parameter(record.Double10)); 

		// The returned command has not been executed; the id already written onto the record is
		// the only side effect of this call.
		return ins;
	}

	
	/// <summary>
	/// Get a data insert command to insert the new data rows based on the values are set in the current data objects.
	/// </summary>
	/// <param name="records">The sequence of records for which to make the insert</param>
	/// <param name="cancellationToken">An optional cancellation token to end the sequence early.</param>
	/// <returns>A sequence of non executed insert commands for the new data.</returns>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync (this IEnumerable<UDSaleSmallRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		// The table info is fetched once and shared by every insert built in the loop below.
		var ti = TablesInfo.GetUDSaleSmallTableInfo();

		// This first pass over records counts how many still have id zero. The foreach below
		// enumerates records again, so the sequence must give the same objects, with the same ids,
		// on both passes for the count to match the ids handed out.
		var missingIdsCount = records.Count(r => r.UdsalesmallId == 0);
		// One sequence call covers every missing id. The code treats its result as the first of
		// missingIdsCount consecutive values, which it hands out with nextIds++. When no id is
		// missing, the sequence is not touched and the zero stored here is never used. The call
		// runs when enumeration begins, before the first insert is yielded, and it is the only
		// place the cancellation token is passed on.
		var nextIds = missingIdsCount > 0 ? await Sequence.GetNextAsync(ti, missingIdsCount, cancellationToken) : 0;

		// Records are handled in their given order, so the consecutive ids go to the zero-id
		// records in that same order.
		foreach(var record in records)
		{
			// For example, records with ids 0, 7 and 0 give a count of 2. If the sequence returns
			// 100, the first record gets 100, the second keeps 7 and the third gets 101, because
			// nextIds only advances when it is used. The id is written onto the record as each
			// insert is produced, so if the caller stops early, later records still hold zero.
			record.UdsalesmallId = record.UdsalesmallId != 0 ? record.UdsalesmallId : nextIds++;

			// Each record gets its own insert, so the caller receives one command per record
			// rather than a single multi-row statement.
			var ins = S.NewInsert();
			// The id column comes first here as well, matching the layout ToInsertAsync produces
			// for a single record.
			ins.FieldValuePairs.Add(ti.UdsalesmallId, S.Parameter(record.UdsalesmallId));
			
			// The 60 Long columns repeat the single-record mapping; the two lists must stay
			// identical or batch and single inserts would write different columns.
			ins.FieldValuePairs.Add(ti.Long01, S.Parameter(record.Long01)); 
			ins.FieldValuePairs.Add(ti.Long02, S.Parameter(record.Long02)); 
			ins.FieldValuePairs.Add(ti.Long03, S.Parameter(record.Long03)); 
			ins.FieldValuePairs.Add(ti.Long04, S.Parameter(record.Long04)); 
			ins.FieldValuePairs.Add(ti.Long05, S.Parameter(record.Long05)); 
			ins.FieldValuePairs.Add(ti.Long06, S.Parameter(record.Long06)); 
			ins.FieldValuePairs.Add(ti.Long07, S.Parameter(record.Long07)); 
			ins.FieldValuePairs.Add(ti.Long08, S.Parameter(record.Long08)); 
			ins.FieldValuePairs.Add(ti.Long09, S.Parameter(record.Long09)); 
			ins.FieldValuePairs.Add(ti.Long10, S.Parameter(record.Long10)); 
			ins.FieldValuePairs.Add(ti.Long11, S.Parameter(record.Long11)); 
			ins.FieldValuePairs.Add(ti.Long12, S.Parameter(record.Long12)); 
			ins.FieldValuePairs.Add(ti.Long13, S.Parameter(record.Long13)); 
			ins.FieldValuePairs.Add(ti.Long14, S.Parameter(record.Long14)); 
			ins.FieldValuePairs.Add(ti.Long15, S.Parameter(record.Long15)); 
			ins.FieldValuePairs.Add(ti.Long16, S.Parameter(record.Long16)); 
			ins.FieldValuePairs.Add(ti.Long17, S.Parameter(record.Long17)); 
			ins.FieldValuePairs.Add(ti.Long18, S.Parameter(record.Long18)); 
			ins.FieldValuePairs.Add(ti.Long19, S.Parameter(record.Long19)); 
			ins.FieldValuePairs.Add(ti.Long20, S.Parameter(record.Long20)); 
			ins.FieldValuePairs.Add(ti.Long21, S.Parameter(record.Long21)); 
			ins.FieldValuePairs.Add(ti.Long22, S.Parameter(record.Long22)); 
			ins.FieldValuePairs.Add(ti.Long23, S.Parameter(record.Long23)); 
			ins.FieldValuePairs.Add(ti.Long24, S.Parameter(record.Long24)); 
			ins.FieldValuePairs.Add(ti.Long25, S.Parameter(record.Long25)); 
			ins.FieldValuePairs.Add(ti.Long26, S.Parameter(record.Long26)); 
			ins.FieldValuePairs.Add(ti.Long27, S.Parameter(record.Long27)); 
			ins.FieldValuePairs.Add(ti.Long28, S.Parameter(record.Long28)); 
			ins.FieldValuePairs.Add(ti.Long29, S.Parameter(record.Long29)); 
			ins.FieldValuePairs.Add(ti.Long30, S.Parameter(record.Long30)); 
			ins.FieldValuePairs.Add(ti.Long31, S.Parameter(record.Long31)); 
			ins.FieldValuePairs.Add(ti.Long32, S.Parameter(record.Long32)); 
			ins.FieldValuePairs.Add(ti.Long33, S.Parameter(record.Long33)); 
			ins.FieldValuePairs.Add(ti.Long34, S.Parameter(record.Long34)); 
			ins.FieldValuePairs.Add(ti.Long35, S.Parameter(record.Long35)); 
			ins.FieldValuePairs.Add(ti.Long36, S.Parameter(record.Long36)); 
			ins.FieldValuePairs.Add(ti.Long37, S.Parameter(record.Long37)); 
			ins.FieldValuePairs.Add(ti.Long38, S.Parameter(record.Long38)); 
			ins.FieldValuePairs.Add(ti.Long39, S.Parameter(record.Long39)); 
			ins.FieldValuePairs.Add(ti.Long40, S.Parameter(record.Long40)); 
			ins.FieldValuePairs.Add(ti.Long41, S.Parameter(record.Long41)); 
			ins.FieldValuePairs.Add(ti.Long42, S.Parameter(record.Long42)); 
			ins.FieldValuePairs.Add(ti.Long43, S.Parameter(record.Long43)); 
			ins.FieldValuePairs.Add(ti.Long44, S.Parameter(record.Long44)); 
			ins.FieldValuePairs.Add(ti.Long45, S.Parameter(record.Long45)); 
			ins.FieldValuePairs.Add(ti.Long46, S.Parameter(record.Long46)); 
			ins.FieldValuePairs.Add(ti.Long47, S.Parameter(record.Long47)); 
			ins.FieldValuePairs.Add(ti.Long48, S.Parameter(record.Long48)); 
			ins.FieldValuePairs.Add(ti.Long49, S.Parameter(record.Long49)); 
			ins.FieldValuePairs.Add(ti.Long50, S.Parameter(record.Long50)); 
			ins.FieldValuePairs.Add(ti.Long51, S.Parameter(record.Long51)); 
			ins.FieldValuePairs.Add(ti.Long52, S.Parameter(record.Long52)); 
			ins.FieldValuePairs.Add(ti.Long53, S.Parameter(record.Long53)); 
			ins.FieldValuePairs.Add(ti.Long54, S.Parameter(record.Long54)); 
			ins.FieldValuePairs.Add(ti.Long55, S.Parameter(record.Long55)); 
			ins.FieldValuePairs.Add(ti.Long56, S.Parameter(record.Long56)); 
			ins.FieldValuePairs.Add(ti.Long57, S.Parameter(record.Long57)); 
			ins.FieldValuePairs.Add(ti.Long58, S.Parameter(record.Long58)); 
			ins.FieldValuePairs.Add(ti.Long59, S.Parameter(record.Long59)); 
			ins.FieldValuePairs.Add(ti.Long60, S.Parameter(record.Long60)); 
			
			// The 40 String columns go in exactly as the record holds them, nulls included.
			ins.FieldValuePairs.Add(ti.String01, S.Parameter(record.String01)); 
			ins.FieldValuePairs.Add(ti.String02, S.Parameter(record.String02)); 
			ins.FieldValuePairs.Add(ti.String03, S.Parameter(record.String03)); 
			ins.FieldValuePairs.Add(ti.String04, S.Parameter(record.String04)); 
			ins.FieldValuePairs.Add(ti.String05, S.Parameter(record.String05)); 
			ins.FieldValuePairs.Add(ti.String06, S.Parameter(record.String06)); 
			ins.FieldValuePairs.Add(ti.String07, S.Parameter(record.String07)); 
			ins.FieldValuePairs.Add(ti.String08, S.Parameter(record.String08)); 
			ins.FieldValuePairs.Add(ti.String09, S.Parameter(record.String09)); 
			ins.FieldValuePairs.Add(ti.String10, S.Parameter(record.String10)); 
			ins.FieldValuePairs.Add(ti.String11, S.Parameter(record.String11)); 
			ins.FieldValuePairs.Add(ti.String12, S.Parameter(record.String12)); 
			ins.FieldValuePairs.Add(ti.String13, S.Parameter(record.String13)); 
			ins.FieldValuePairs.Add(ti.String14, S.Parameter(record.String14)); 
			ins.FieldValuePairs.Add(ti.String15, S.Parameter(record.String15)); 
			ins.FieldValuePairs.Add(ti.String16, S.Parameter(record.String16)); 
			ins.FieldValuePairs.Add(ti.String17, S.Parameter(record.String17)); 
			ins.FieldValuePairs.Add(ti.String18, S.Parameter(record.String18)); 
			ins.FieldValuePairs.Add(ti.String19, S.Parameter(record.String19)); 
			ins.FieldValuePairs.Add(ti.String20, S.Parameter(record.String20)); 
			ins.FieldValuePairs.Add(ti.String21, S.Parameter(record.String21)); 
			ins.FieldValuePairs.Add(ti.String22, S.Parameter(record.String22)); 
			ins.FieldValuePairs.Add(ti.String23, S.Parameter(record.String23)); 
			ins.FieldValuePairs.Add(ti.String24, S.Parameter(record.String24)); 
			ins.FieldValuePairs.Add(ti.String25, S.Parameter(record.String25)); 
			ins.FieldValuePairs.Add(ti.String26, S.Parameter(record.String26)); 
			ins.FieldValuePairs.Add(ti.String27, S.Parameter(record.String27)); 
			ins.FieldValuePairs.Add(ti.String28, S.Parameter(record.String28)); 
			ins.FieldValuePairs.Add(ti.String29, S.Parameter(record.String29)); 
			ins.FieldValuePairs.Add(ti.String30, S.Parameter(record.String30)); 
			ins.FieldValuePairs.Add(ti.String31, S.Parameter(record.String31)); 
			ins.FieldValuePairs.Add(ti.String32, S.Parameter(record.String32)); 
			ins.FieldValuePairs.Add(ti.String33, S.Parameter(record.String33)); 
			ins.FieldValuePairs.Add(ti.String34, S.Parameter(record.String34)); 
			ins.FieldValuePairs.Add(ti.String35, S.Parameter(record.String35)); 
			ins.FieldValuePairs.Add(ti.String36, S.Parameter(record.String36)); 
			ins.FieldValuePairs.Add(ti.String37, S.Parameter(record.String37)); 
			ins.FieldValuePairs.Add(ti.String38, S.Parameter(record.String38)); 
			ins.FieldValuePairs.Add(ti.String39, S.Parameter(record.String39)); 
			ins.FieldValuePairs.Add(ti.String40, S.Parameter(record.String40)); 
			
			// The 10 Double columns complete the insert for this record.
			ins.FieldValuePairs.Add(ti.Double01, S.Parameter(record.Double01)); 
			ins.FieldValuePairs.Add(ti.Double02, S.Parameter(record.Double02)); 
			ins.FieldValuePairs.Add(ti.Double03, S.Parameter(record.Double03)); 
			ins.FieldValuePairs.Add(ti.Double04, S.Parameter(record.Double04)); 
			ins.FieldValuePairs.Add(ti.Double05, S.Parameter(record.Double05)); 
			ins.FieldValuePairs.Add(ti.Double06, S.Parameter(record.Double06)); 
			ins.FieldValuePairs.Add(ti.Double07, S.Parameter(record.Double07)); 
			ins.FieldValuePairs.Add(ti.Double08, S.Parameter(record.Double08)); 
			ins.FieldValuePairs.Add(ti.Double09, S.Parameter(record.Double09)); 
			ins.FieldValuePairs.Add(ti.Double10, S.Parameter(record.Double10)); 

			// Yielding inside the loop makes the batch lazy: each insert, and the id assignment
			// for its record, happens only when the caller asks for the next element.
			yield return ins;
		}
	}
	
	/// <summary>
	/// Converts a row into a typed record data object
	/// </summary>
	/// <param name="row">The sale row instance to convert</param>
	public static UDSaleSmallRecordData ToRecordData (this UDSaleSmallRow row)
	{
		// A plain field-by-field copy with no database access. The id is copied as it stands, so a
		// row whose id is zero produces record data that the insert methods will give a sequence
		// id. Numbers are copied by value, while the strings refer to the same string instances as
		// the row.
		return new UDSaleSmallRecordData() {
			UdsalesmallId = row.UdsalesmallId,
			
			Long01 = row.Long01, 
			Long02 = row.Long02, 
			Long03 = row.Long03, 
			Long04 = row.Long04, 
			Long05 = row.Long05, 
			Long06 = row.Long06, 
			Long07 = row.Long07, 
			Long08 = row.Long08, 
			Long09 = row.Long09, 
			Long10 = row.Long10, 
			Long11 = row.Long11, 
			Long12 = row.Long12, 
			Long13 = row.Long13, 
			Long14 = row.Long14, 
			Long15 = row.Long15, 
			Long16 = row.Long16, 
			Long17 = row.Long17, 
			Long18 = row.Long18, 
			Long19 = row.Long19, 
			Long20 = row.Long20, 
			Long21 = row.Long21, 
			Long22 = row.Long22, 
			Long23 = row.Long23, 
			Long24 = row.Long24, 
			Long25 = row.Long25, 
			Long26 = row.Long26, 
			Long27 = row.Long27, 
			Long28 = row.Long28, 
			Long29 = row.Long29, 
			Long30 = row.Long30, 
			Long31 = row.Long31, 
			Long32 = row.Long32, 
			Long33 = row.Long33, 
			Long34 = row.Long34, 
			Long35 = row.Long35, 
			Long36 = row.Long36, 
			Long37 = row.Long37, 
			Long38 = row.Long38, 
			Long39 = row.Long39, 
			Long40 = row.Long40, 
			Long41 = row.Long41, 
			Long42 = row.Long42, 
			Long43 = row.Long43, 
			Long44 = row.Long44, 
			Long45 = row.Long45, 
			Long46 = row.Long46, 
			Long47 = row.Long47, 
			Long48 = row.Long48, 
			Long49 = row.Long49, 
			Long50 = row.Long50, 
			Long51 = row.Long51, 
			Long52 = row.Long52, 
			Long53 = row.Long53, 
			Long54 = row.Long54, 
			Long55 = row.Long55, 
			Long56 = row.Long56, 
			Long57 = row.Long57, 
			Long58 = row.Long58, 
			Long59 = row.Long59, 
			Long60 = row.Long60, 
			
			String01 = row.String01, 
			String02 = row.String02, 
			String03 = row.String03, 
			String04 = row.String04, 
			String05 = row.String05, 
			String06 = row.String06, 
			String07 = row.String07, 
			String08 = row.String08, 
			String09 = row.String09, 
			String10 = row.String10, 
			String11 = row.String11, 
			String12 = row.String12, 
			String13 = row.String13, 
			String14 = row.String14, 
			String15 = row.String15, 
			String16 = row.String16, 
			String17 = row.String17, 
			String18 = row.String18, 
			String19 = row.String19, 
			String20 = row.String20, 
			String21 = row.String21, 
			String22 = row.String22, 
			String23 = row.String23, 
			String24 = row.String24, 
			String25 = row.String25, 
			String26 = row.String26, 
			String27 = row.String27, 
			String28 = row.String28, 
			String29 = row.String29, 
			String30 = row.String30, 
			String31 = row.String31, 
			String32 = row.String32, 
			String33 = row.String33, 
			String34 = row.String34, 
			String35 = row.String35, 
			String36 = row.String36, 
			String37 = row.String37, 
			String38 = row.String38, 
			String39 = row.String39, 
			String40 = row.String40, 
			
			Double01 = row.Double01, 
			Double02 = row.Double02, 
			Double03 = row.Double03, 
			Double04 = row.Double04, 
			Double05 = row.Double05, 
			Double06 = row.Double06, 
			Double07 = row.Double07, 
			Double08 = row.Double08, 
			Double09 = row.Double09, 
			Double10 = row.Double10, 
			
		};
	}
	
	/// <summary>
	/// Loads a sequence into a a sequence of typed record data object
	/// </summary>
	/// <param name="select">The select that forms the source of the sequence.</param>
	public static IEnumerable<UDSaleSmallRecordData> FromSelect (this TargetedSelect<UDSaleSmallTableInfo> select)
	{
		// This is the synchronous form of FromSelectAsync. It fetches all columns for the same
		// reason, and the LINQ Select keeps it deferred, so each record is converted only as the
		// caller enumerates it. Enumerating the result twice runs the select twice.
		return select.Records(select.Table.All).Select(record => record.FromRecord());
	}
}
