/*
 * Maps the RedLetterDay table between database reads, insert statements and the
 * RedLetterDayRecordData container. Reads pass a select through a reader that covers every column,
 * and each record is cast field by field into a new data object. Writes fill in missing IDs from
 * the table's sequence before building one parameterised insert per record. The insert helpers
 * write the assigned ID back onto the caller's objects, so those objects hold their final keys
 * after the call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
/// <summary>
/// Convenience methods for converting "RecordData" to and from
/// other database structures.
/// </summary>
    [ExcludeFromCodeCoverage]
    public static class RedLetterDayRecordDataExtensions
    {

	/// <summary>
	/// Run the select and convert each record to
	/// <see cref="RedLetterDayRecordData"/> data.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<RedLetterDayRecordData> FromSelectAsync(
	    this TargetedSelect<RedLetterDayTableInfo> select,
	    CancellationToken cancellationToken = default)
	{
	    // Passing select.Table.All makes sure every column that FromRecord reads is present in the
	    // result; the mapping runs lazily as the async sequence is enumerated.
	    return select.RecordsAsync(cancellationToken, select.Table.All)
		.Select(record => FromRecord(record));
	}

        
        
        /// <summary>
        /// Convert the current record to related
        /// <see cref="RedLetterDayRecordData"/> data.
        /// </summary>
        public static RedLetterDayRecordData FromRecord(this TargetedDataRecord<RedLetterDayTableInfo> record)
        {
            var table = record.Table;
            // Each reader value is cast straight to the property's type, so a column whose stored
            // type differs from the cast fails at this point rather than being converted.
            return new RedLetterDayRecordData
                           {
RedletterdayId = (int)record.Reader[table.RedletterdayId],
Reddate = (DateTime)record.Reader[table.Reddate],
CountryId = (int)record.Reader[table.CountryId],
Reds = (uint)record.Reader[table.Reds],
Colored = (uint)record.Reader[table.Colored],
Color = (short)record.Reader[table.Color],
Text = (string)record.Reader[table.Text],
UpdatedCount = (short)record.Reader[table.UpdatedCount],
RgbColour = (uint)record.Reader[table.RgbColour],
ExtraFlags = (uint)record.Reader[table.ExtraFlags],
                           };
        }

        /// <summary>
        /// Make sure that this record has an ID, and then
        /// create an "insert" object corresponding to it.
        /// </summary>
	    public static async Task<Insert> ToInsertAsync(this RedLetterDayRecordData record, CancellationToken cancellationToken = default)
	    {
		    var ti = TablesInfo.GetRedLetterDayTableInfo();
		    var ins = S.NewInsert();
                    
		    // Only a zero ID draws a new one from the sequence, and it is stored back on the
		    // record, so the caller sees the key that was inserted; a record that already has an
		    // ID keeps it.
		    record.RedletterdayId = record.RedletterdayId == default ? 
						await Sequence.GetNextAsync(ti, cancellationToken) 
						: record.RedletterdayId;
		
		    ins.FieldValuePairs.Add(ti.RedletterdayId         , S.Parameter(record.RedletterdayId));
		    ins.FieldValuePairs.Add(ti.Reddate                , S.Parameter(record.Reddate));
		    ins.FieldValuePairs.Add(ti.CountryId              , S.Parameter(record.CountryId));
		    ins.FieldValuePairs.Add(ti.Reds                   , S.Parameter(record.Reds));
		    ins.FieldValuePairs.Add(ti.Colored                , S.Parameter(record.Colored));
		    // Color and UpdatedCount are the only values here passed with the extra true argument;
		    // the same pairing appears in the batch version.
		    ins.FieldValuePairs.Add(ti.Color                  , S.Parameter(record.Color, true));
		    ins.FieldValuePairs.Add(ti.Text                   , S.Parameter(record.Text));
		    ins.FieldValuePairs.Add(ti.UpdatedCount           , S.Parameter(record.UpdatedCount, true));
		    ins.FieldValuePairs.Add(ti.RgbColour              , S.Parameter(record.RgbColour));
		    ins.FieldValuePairs.Add(ti.ExtraFlags             , S.Parameter(record.ExtraFlags));
		    return ins;
	    }
        
        /// <summary>
        /// Make sure that the records have IDs, and then
        /// create a corresponding batch of "insert" operations.
        /// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(
		this IEnumerable<RedLetterDayRecordData> records,
		[EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetRedLetterDayTableInfo();

		// The records are enumerated twice, once to count and once to build inserts, so the
		// sequence must yield the same objects in the same order both times or the counted and
		// assigned IDs will not match.
		int needNumIds = records.Count(r => r.RedletterdayId == 0);
		// A single sequence call reserves all the needed IDs, and the returned value is used as
		// the first of a consecutive run; with no zero IDs the sequence is not called at all.
		int nextId = needNumIds > 0 ?
			await Sequence.GetNextAsync(ti, needNumIds, cancellationToken) : 0;

		foreach (var record in records)
		{
			// With three records whose IDs are 0, 7 and 0, and a sequence value of 100, the first
			// gets 100, the second keeps 7, and the third gets 101.
			record.RedletterdayId = record.RedletterdayId == default ? nextId++ : record.RedletterdayId;
					
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.RedletterdayId         , S.Parameter(record.RedletterdayId));
			ins.FieldValuePairs.Add(ti.Reddate                , S.Parameter(record.Reddate));
			ins.FieldValuePairs.Add(ti.CountryId              , S.Parameter(record.CountryId));
			ins.FieldValuePairs.Add(ti.Reds                   , S.Parameter(record.Reds));
			ins.FieldValuePairs.Add(ti.Colored                , S.Parameter(record.Colored));
			ins.FieldValuePairs.Add(ti.Color                  , S.Parameter(record.Color, true));
			ins.FieldValuePairs.Add(ti.Text                   , S.Parameter(record.Text));
			ins.FieldValuePairs.Add(ti.UpdatedCount           , S.Parameter(record.UpdatedCount, true));
			ins.FieldValuePairs.Add(ti.RgbColour              , S.Parameter(record.RgbColour));
			ins.FieldValuePairs.Add(ti.ExtraFlags             , S.Parameter(record.ExtraFlags));

			// Because this is an async iterator, nothing runs, including the sequence call, until
			// the caller begins enumerating; the token given through WithCancellation is the one
			// used here.
			yield return ins;
		}
	}

        /// <summary>
        /// Convert a row object to the corresponding
        /// data container object.
        /// </summary>
        public static RedLetterDayRecordData ToRecordData(this RedLetterDayRow row)
        {
            // A plain copy of every column, with no ID assignment or conversion.
            return new RedLetterDayRecordData
                {
RedletterdayId = row.RedletterdayId,
Reddate = row.Reddate,
CountryId = row.CountryId,
Reds = row.Reds,
Colored = row.Colored,
Color = row.Color,
Text = row.Text,
UpdatedCount = row.UpdatedCount,
RgbColour = row.RgbColour,
ExtraFlags = row.ExtraFlags,
                };
        }

        /// <summary>
        /// Run the select and convert each record to
        /// <see cref="RedLetterDayRecordData"/> data.
        /// </summary>
        public static IEnumerable<RedLetterDayRecordData> FromSelect(this TargetedSelect<RedLetterDayTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync, selecting all columns for the same
            // mapping.
            return from record in @select.Records(@select.Table.All)
                    select FromRecord(record);
        }
    }
}
