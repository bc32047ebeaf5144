/*
 * Converts ConnectionConfigField data between records read from a targeted select,
 * ConnectionConfigFieldRecordData objects and Insert statements, and also copies a
 * ConnectionConfigFieldRow into record data. FromSelectAsync selects every column and maps each
 * streamed record through FromRecord. Both insert builders treat an id of zero as "no id yet".
 * They fill it from the table's sequence and write it back onto the record, so the caller can read
 * the stored key afterwards. They add the same ten column-value pairs in the same order.
 */
#nullable enable

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static partial class ConnectionConfigFieldRecordDataExtensions
	{
	    /// <summary>
	    /// The Zomp generator attribute produces a synchronous twin of this method from the async
	    /// body, so any change here also changes the generated sync version.
	    /// </summary>
	    [CreateSyncVersion(OmitNullableDirective = true)]
	    public static IAsyncEnumerable<ConnectionConfigFieldRecordData> FromSelectAsync(this TargetedSelect<ConnectionConfigFieldTableInfo> select, CancellationToken cancellationToken = new ())
	    {
	        // Selecting the table's full column set makes sure every column that FromRecord reads
	        // is present in each record.
	        Argument[] args= select.Table.All;
	        return select.RecordsAsync(cancellationToken, args).Select(record => record.FromRecord());
	    }
	
	    /// <summary>
	    /// Maps the record's current row. Each value is cast straight to the property's type, so
	    /// the column must come back as exactly that type, for example UpdatedCount as a short
	    /// rather than an int.
	    /// </summary>
	    public static ConnectionConfigFieldRecordData FromRecord(this TargetedDataRecord<ConnectionConfigFieldTableInfo> record)
	    {
	        ConnectionConfigFieldTableInfo ti = record.Table;
	        return new ConnectionConfigFieldRecordData {
		        ConnectionConfigFieldId = (int)record.Reader[ti.ConnectionConfigFieldId],
		        ErpConnectionId = (int)record.Reader[ti.ErpConnectionId],
		        QuoteConnectionId = (int)record.Reader[ti.QuoteConnectionId],
		        FieldKey = (string)record.Reader[ti.FieldKey],
		        FieldValue = (string)record.Reader[ti.FieldValue],
		        Registered = (DateTime)record.Reader[ti.Registered],
		        RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
		        Updated = (DateTime)record.Reader[ti.Updated],
		        UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
		        UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			};
	    }
	
	    public static async Task<Insert> ToInsertAsync(this ConnectionConfigFieldRecordData record, CancellationToken cancellationToken = new ())
	    {
	        var ti = TablesInfo.GetConnectionConfigFieldTableInfo();
	        var ins= S.NewInsert();
	        // A nonzero id is kept as is; otherwise one sequence value is fetched and written onto
	        // the record before it becomes the first parameter.
	        record.ConnectionConfigFieldId = record.ConnectionConfigFieldId != 0? record.ConnectionConfigFieldId : await Sequence.GetNextAsync(ti, cancellationToken);
	        ins.FieldValuePairs.Add(ti.ConnectionConfigFieldId, S.Parameter(record.ConnectionConfigFieldId));
	        ins.FieldValuePairs.Add(ti.ErpConnectionId, S.Parameter(record.ErpConnectionId));
	        ins.FieldValuePairs.Add(ti.QuoteConnectionId, S.Parameter(record.QuoteConnectionId));
	        ins.FieldValuePairs.Add(ti.FieldKey, S.Parameter(record.FieldKey));
	        ins.FieldValuePairs.Add(ti.FieldValue, S.Parameter(record.FieldValue));
	        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
	        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
	        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
	        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
	        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
	        return ins;
	    }

	    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ConnectionConfigFieldRecordData> records, [EnumeratorCancellation]CancellationToken cancellationToken = new ())
	    {
	        var ti = TablesInfo.GetConnectionConfigFieldTableInfo();
	        // Counting the zero ids first lets one sequence call cover them all instead of one
	        // call per record. Because records is enumerated twice, it must produce the same items
	        // both times.
	        var null_new_count = records.Count(r => r.ConnectionConfigFieldId == 0);
	        // The returned value is treated as the first of a block and incremented for each new
	        // record. For ids 0, 7, 0 the count is 2, and a result of 100 gives the records 100, 7
	        // and 101.
	        int next_new = null_new_count > 0 ? await Sequence.GetNextAsync(ti, null_new_count, cancellationToken) : 0;
	        foreach (var record in records) {
	            record.ConnectionConfigFieldId = record.ConnectionConfigFieldId != 0 ? record.ConnectionConfigFieldId : next_new++;

	            var ins =  S.NewInsert();
	            ins.FieldValuePairs.Add(ti.ConnectionConfigFieldId, S.Parameter(record.ConnectionConfigFieldId));
	            ins.FieldValuePairs.Add(ti.ErpConnectionId, S.Parameter(record.ErpConnectionId));
	            ins.FieldValuePairs.Add(ti.QuoteConnectionId, S.Parameter(record.QuoteConnectionId));
	            ins.FieldValuePairs.Add(ti.FieldKey, S.Parameter(record.FieldKey));
	            ins.FieldValuePairs.Add(ti.FieldValue, S.Parameter(record.FieldValue));
	            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
	            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
	            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
	            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
	            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

	            // Statements are yielded lazily, so later records receive their ids only as the
	            // caller keeps enumerating.
	            yield return ins;
	        }
	    }

		/// <summary>
		/// Copies the row's ten values into a new record data object, so later changes to the row
		/// do not reach it.
		/// </summary>
		public static ConnectionConfigFieldRecordData ToRecordData(this ConnectionConfigFieldRow row)        
		{
		    return new ConnectionConfigFieldRecordData 
		    {
			    ConnectionConfigFieldId = row.ConnectionConfigFieldId, 
			    ErpConnectionId = row.ErpConnectionId, 
                QuoteConnectionId = row.QuoteConnectionId, 
			    FieldKey = row.FieldKey, 
			    FieldValue = row.FieldValue, 
			    Registered = row.Registered, 
			    RegisteredAssociateId = row.RegisteredAssociateId, 
			    Updated = row.Updated, 
			    UpdatedAssociateId = row.UpdatedAssociateId, 
			    UpdatedCount = row.UpdatedCount,
		    };
		}
	}
}
