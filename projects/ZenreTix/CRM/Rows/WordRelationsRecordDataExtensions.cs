/*
 * Maps rows of the word-relations table between database readers, plain WordRelationsRecordData
 * objects, WordRelationsRow objects and Insert statements. FromSelectAsync streams a targeted
 * select and turns each reader record into record data through FromRecord. ToInsertAsync and
 * ToInsertsAsync go the other way, building one Insert per record with a parameter for each of the
 * five columns. Both insert builders replace a zero WordRelationsId with a value from Sequence and
 * write it back onto the record passed in, so the caller ends up holding the assigned key.
 */
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using System.Threading.Tasks;
using System;
using System.Threading;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;

#nullable enable

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class WordRelationsRecordDataExtensions
    {
    	#nullable enable
    	/// <summary>
    	/// The Zomp sync generator emits a synchronous counterpart of this method from the same
    	/// body.
    	/// </summary>
    	[CreateSyncVersion(OmitNullableDirective = true)]
    	public static IAsyncEnumerable<WordRelationsRecordData> FromSelectAsync(
    	this TargetedSelect<WordRelationsTableInfo> select,
    	CancellationToken cancellationToken = default)
    	{
    		// All columns are selected so that every field FromRecord reads is present; the Select
    		// projection is lazy, so each record is mapped only when the caller enumerates it.
    		return select.RecordsAsync(cancellationToken, select.Table.All)
    			.Select(record => record.FromRecord());
            }

            public static WordRelationsRecordData FromRecord(this TargetedDataRecord<WordRelationsTableInfo> record)
            {
                WordRelationsTableInfo ti = record.Table;
                // The casts unbox directly: each reader value must already be an int (or a short
                // for RelationOrigin), and a database null or a different numeric type throws
                // InvalidCastException.
                return new WordRelationsRecordData
                {
            		WordRelationsId = (int)record.Reader[ti.WordRelationsId],
            		EntryWordId = (int)record.Reader[ti.EntryWordId],
            		EntryId = (int)record.Reader[ti.EntryId],
            		Used = (int)record.Reader[ti.Used],
            		RelationOrigin = (short)record.Reader[ti.RelationOrigin]
                };
            }

            public static async Task<Insert> ToInsertAsync(this WordRelationsRecordData record, CancellationToken cancellationToken = default)
            {
                WordRelationsTableInfo ti = TablesInfo.GetWordRelationsTableInfo();
                Insert ins = S.NewInsert();
            	// Zero means the record has no key yet: one id is drawn from the table's sequence
            	// and stored back into record, so a second call on the same record reuses that id
            	// instead of drawing another.
            	record.WordRelationsId = record.WordRelationsId != 0 ? record.WordRelationsId : await Sequence.GetNextAsync(ti, cancellationToken);
            	ins.FieldValuePairs.Add(ti.WordRelationsId, S.Parameter(record.WordRelationsId));
            	ins.FieldValuePairs.Add(ti.EntryWordId, S.Parameter(record.EntryWordId));
            	ins.FieldValuePairs.Add(ti.EntryId, S.Parameter(record.EntryId));
            	ins.FieldValuePairs.Add(ti.Used, S.Parameter(record.Used));
            	ins.FieldValuePairs.Add(ti.RelationOrigin, S.Parameter(record.RelationOrigin, true));
                return ins;
            }

            public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<WordRelationsRecordData> records,
        	    [EnumeratorCancellation] CancellationToken cancellationToken = default)
            {
                WordRelationsTableInfo ti = TablesInfo.GetWordRelationsTableInfo();
            
            	// Records needing an id are counted first so that one sequence call covers all of
            	// them; the loop then treats the returned value as the first of freeIdCount
            	// consecutive ids. Example: five records with three zero ids and a returned value
            	// of 100 get 100, 101 and 102 in enumeration order. The source is enumerated
            	// twice, once here and once in the loop, so a lazy source must yield the same
            	// records both times.
            	int freeIdCount = records.Count(r => r.WordRelationsId == 0);
            	int firstfreeId = freeIdCount > 0
            		? await Sequence.GetNextAsync(ti, freeIdCount, cancellationToken)
            		: 0;
            	foreach (var record in records)
            	{
            		// Ids are handed out as the iterator is consumed, so a caller that stops early
            		// leaves the remaining records with id 0 even though their ids were already
            		// reserved.
            		record.WordRelationsId = record.WordRelationsId != 0
            			? record.WordRelationsId
            			: firstfreeId++;
            		Insert ins = S.NewInsert();
                	ins.FieldValuePairs.Add(ti.WordRelationsId, S.Parameter(record.WordRelationsId));
                	ins.FieldValuePairs.Add(ti.EntryWordId, S.Parameter(record.EntryWordId));
                	ins.FieldValuePairs.Add(ti.EntryId, S.Parameter(record.EntryId));
                	ins.FieldValuePairs.Add(ti.Used, S.Parameter(record.Used));
                	ins.FieldValuePairs.Add(ti.RelationOrigin, S.Parameter(record.RelationOrigin, true));
            	    yield return ins;
            	}
            }
            
        	/// <summary>
        	/// Copies the five column values from the row into new record data; unlike the insert
        	/// builders it assigns no id, so a zero WordRelationsId stays zero.
        	/// </summary>
        	public static WordRelationsRecordData ToRecordData(this WordRelationsRow row)
            {
                WordRelationsRecordData wordrelations = new WordRelationsRecordData
            	{
            	WordRelationsId = row.WordRelationsId,
            	EntryWordId = row.EntryWordId,
            	EntryId = row.EntryId,
            	Used = row.Used,
            	RelationOrigin = row.RelationOrigin,
            	};
                return wordrelations;
            }
    	#nullable disable
    }
}
